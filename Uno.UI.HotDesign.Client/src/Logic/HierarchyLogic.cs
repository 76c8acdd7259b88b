/*
 * Builds tree models of a live element tree for a design surface and answers lookups over that
 * tree. CreateHierarchy and CreateTemplateHierarchy produce ElementHierarchyItem trees,
 * FindHierarchyDependences flattens every descendant, and CreateNodeForHierarchyItem with
 * PopulateFromHierarchy turns a hierarchy into a smaller ScopeTreeNode tree that keeps only
 * template-related and UserControl nodes. The scope builders add nodes for DataTemplates, but only
 * when a ContentPresenter on the live element has actually instantiated them. Results are cached
 * in fields keyed by the root element's reference, so InvalidateCache must be called whenever the
 * tree under the same root changes; otherwise stale results are returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.UI;
using Windows.UI.Core;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Types;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Logic;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Logic.DesignTimeData;
using Microsoft.UI.Xaml.Data;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client.Logic
{
	/// <summary>
	/// Logic to inspect/modify the hierarchy
	/// </summary>
	internal sealed partial class HierarchyLogic : IHierarchyLogic
	{
		/// <summary>
		/// Decides which properties expose child elements and which are template candidates; every
		/// child walk and template scan in this class goes through it.
		/// </summary>
		private readonly IObjectDescriptor _objectDescriptor;
		/// <summary>
		/// Consulted only by GetDropTargetType, to list the types that can be created into a
		/// collection property.
		/// </summary>
		private readonly ITypesDiscovery _typesDiscovery;
		private readonly IDesignTimeValueService _designTimeValueService;

		// Cache for CreateHierarchy
		private FrameworkElement? _cachedRootElement;
		/// <summary>
		/// Filled only when a build reports no unloaded elements, and only returned while the same
		/// root instance is passed again.
		/// </summary>
		private ElementHierarchyItem? _cachedHierarchy;

		// Cache for CreateTemplateHierarchy
		private FrameworkElement? _cachedTemplateRootElement;
		/// <summary>
		/// The template cache key is the element reference plus this owner string and the template
		/// name below; all three must match for a hit.
		/// </summary>
		private string? _cachedTemplateOwner;
		private PropertyName? _cachedTemplateName;
		/// <summary>
		/// A null build result is stored here too, but the hit test requires a non-null value, so a
		/// null result is simply rebuilt on the next call.
		/// </summary>
		private ElementHierarchyItem? _cachedTemplateHierarchy;

		// Cache for CreateScopeHierarchy
		private FrameworkElement? _cachedScopeRootElement;
		private ScopeTreeNode? _cachedScopeHierarchy;

		// Cache for FindHierarchyDependences
		private FrameworkElement? _cachedDependencesRootElement;
		/// <summary>
		/// Holds every descendant of the cached root, with the root itself left out.
		/// </summary>
		private IReadOnlyCollection<FrameworkElement>? _cachedDependences;

		// Cancels the in-flight hierarchy build (if any).
		private readonly LatestOperationScope _buildScope = new();

		/// <inheritdoc />
		public HierarchyLogic(
			IObjectDescriptor? objectDescriptor = null,
			ITypesDiscovery? typesDiscovery = null,
			IDesignTimeValueService? valueService = null)
		{
			// Each missing dependency falls back to the shared Default instance, so a
			// parameterless construction is usable.
			_objectDescriptor = objectDescriptor ?? DefaultObjectDescriptor.Default;
			_typesDiscovery = typesDiscovery ?? TypesDiscoveryService.Default;
			_designTimeValueService = valueService ?? DesignTimeValueService.Default;
		}

		/// <inheritdoc />
		public void InvalidateCache()
		{
			// Clears all four caches at once. Every cache is keyed only by root reference (plus
			// owner/name for templates), so without this call edits below an unchanged root would
			// keep returning old trees.
			_cachedRootElement = null;
			_cachedHierarchy = null;
			_cachedTemplateRootElement = null;
			_cachedTemplateOwner = null;
			_cachedTemplateName = null;
			_cachedTemplateHierarchy = null;
			_cachedScopeRootElement = null;
			_cachedScopeHierarchy = null;
			_cachedDependencesRootElement = null;
			_cachedDependences = null;
		}

		/// <inheritdoc />
		public async Task<ElementHierarchyItem?> CreateHierarchy(
			FrameworkElement element,
			IReadOnlyList<ElementIdentifierWithPath> selectedElements,
			CancellationToken cancellationToken = default)
		{
			// CreateHierarchy and CreateTemplateHierarchy both draw their token from the same
			// _buildScope. All later awaits and nested builders receive this effective token
			// rather than the caller's.
			var effectiveCancellationToken = _buildScope.BeginLatest(cancellationToken);
			// A token that is already cancelled ends the call with null before the cache is read
			// or written.
			if (effectiveCancellationToken.IsCancellationRequested)
			{
				return null;
			}

			// Return cached hierarchy if for the same root element
			if (ReferenceEquals(_cachedRootElement, element) && _cachedHierarchy != null)
			{
				if (this.Log().IsEnabled(LogLevel.Trace))
				{
					this.Log().LogTrace("CreateHierarchy returning cached hierarchy.");
				}
				return _cachedHierarchy;
			}

			var startTime = Stopwatch.GetTimestamp();
			try
			{
				// The root is built with forTemplate false, no parent and no property path, and
				// the shared hierarchyElements list is seeded with the root itself.
				var (item, hasUnloaded) = await CreateHierarchyItem(element, false, null, selectedElements, new List<object> { element }, propertyChildIdentifier: null, effectiveCancellationToken);

				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().LogDebug("CreateHierarchy completed in {Elapsed}ms (hasUnloaded={HasUnloaded}).", Stopwatch.GetElapsedTime(startTime).TotalMilliseconds, hasUnloaded);
				}

				// Only cache if no unloaded elements were found (hierarchy is complete).
				if (!hasUnloaded)
				{
					// A tree with unloaded elements is returned but not cached, so the next call
					// with the same root builds it again and can pick up elements that have loaded
					// since.
					_cachedRootElement = element;
					_cachedHierarchy = item;
				}

				return item;
			}
			catch (OperationCanceledException) when (effectiveCancellationToken.IsCancellationRequested)
			{
				// The filter only catches cancellation coming from the effective token; any other
				// OperationCanceledException propagates. The cache stays untouched in this path.
				return null;
			}
		}

		/// <inheritdoc />
		public async Task<ElementHierarchyItem?> CreateTemplateHierarchy(
			FrameworkElement element,
			string templateOwner,
			PropertyName templateName,
			IReadOnlyList<ElementIdentifierWithPath> selectedElements,
			CancellationToken cancellationToken = default)
		{
			var effectiveCancellationToken = _buildScope.BeginLatest(cancellationToken);
			if (effectiveCancellationToken.IsCancellationRequested)
			{
				return null;
			}

			// Return cached hierarchy if for the same template element/owner/name
			if (ReferenceEquals(_cachedTemplateRootElement, element)
				&& _cachedTemplateOwner == templateOwner
				&& _cachedTemplateName == templateName
				&& _cachedTemplateHierarchy != null)
			{
				return _cachedTemplateHierarchy;
			}

			try
			{
				// Unlike CreateHierarchy, the template result is cached without any completeness
				// check.
				var result = await CreateTemplateHierarchyItem(element, templateOwner, templateName, selectedElements, effectiveCancellationToken);

				_cachedTemplateRootElement = element;
				_cachedTemplateOwner = templateOwner;
				_cachedTemplateName = templateName;
				_cachedTemplateHierarchy = result;

				return result;
			}
			catch (OperationCanceledException) when (effectiveCancellationToken.IsCancellationRequested)
			{
				return null;
			}
		}

		/// <inheritdoc />
		public IReadOnlyCollection<FrameworkElement> FindHierarchyDependences(FrameworkElement rootElement)
		{
			// A stopwatch is created only when Information logging is on, which is why the later
			// uses can rely on the null-forgiving operator.
			var isTimingEnabled = this.Log().IsEnabled(LogLevel.Information);
			var stopwatch = isTimingEnabled ? Stopwatch.StartNew() : null;

			// Return cached dependences if for the same root element
			if (ReferenceEquals(_cachedDependencesRootElement, rootElement) && _cachedDependences != null)
			{
				if (isTimingEnabled)
				{
					this.Log().LogInformation("[SelectionTiming] FindHierarchyDependences cached=true size={Size} elapsed={Elapsed}ms", _cachedDependences.Count, stopwatch!.Elapsed.TotalMilliseconds);
				}
				return _cachedDependences;
			}

			// hierarchyElements is seeded with the root and passed to every
			// FindDirectChildrenByDescriptor call in the walk below.
			var hierarchyElements = new List<object> { rootElement };
			var elements = new List<FrameworkElement> { rootElement };

			// Breadth-first walk: children are appended and visited in turn
			for (var i = 0; i < elements.Count; i++)
			{
				foreach (var child in elements[i].FindDirectChildrenByDescriptor(_objectDescriptor, hierarchyElements))
				{
					elements.AddRange(child.elements);
				}
			}

			// Drops the root at index 0. For a root with no children this yields an empty list.
			var dependences = elements.Slice(1, elements.Count - 1);
			// Cached unconditionally; there is no unloaded check as in CreateHierarchy.
			_cachedDependencesRootElement = rootElement;
			_cachedDependences = dependences;

			if (isTimingEnabled)
			{
				this.Log().LogInformation("[SelectionTiming] FindHierarchyDependences cached=false size={Size} elapsed={Elapsed}ms", dependences.Count, stopwatch!.Elapsed.TotalMilliseconds);
			}

			return dependences;
		}

		/// <summary>
		/// A null hierarchy gives no scope tree. Otherwise the walk starts with no parent, which
		/// makes the top item count as the root.
		/// </summary>
		private ScopeTreeNode? BuildScopeTree(HierarchyItem? hierarchyRoot)
		{
			if (hierarchyRoot is null)
			{
				return null;
			}

			return PopulateFromHierarchy(parentNode: null, hierarchyRoot);
		}

		/// <summary>
		/// Walks the existing runtime <see cref="HierarchyItem"/> tree and produces a <see cref="ScopeTreeNode"/> subtree.
		/// Items that do not produce a node of their own are flattened: their children are attached to the
		/// closest ancestor node.
		/// </summary>
		private static ScopeTreeNode? PopulateFromHierarchy(ScopeTreeNode? parentNode, HierarchyItem item)
		{
			// rootNode only matters for the top-level call (parentNode null); for nested calls the
			// return value is currentParent.
			var rootNode = parentNode is null ? (ScopeTreeNode?)null : parentNode;
			var currentParent = parentNode;

			// isRoot is true only where no parent node exists, which lets an unidentified page
			// root still become an Application node.
			var scopeItem = CreateNodeForHierarchyItem(item, isRoot: parentNode is null);
			if (scopeItem is not null)
			{
				// A new node is attached under the nearest ancestor node and then becomes the
				// parent for this item's descendants. When no node is produced, currentParent
				// stays as it was, so the children are flattened into that ancestor.
				parentNode?.Children.Add(scopeItem);
				currentParent = scopeItem;
				rootNode ??= scopeItem;
			}

			// Leaf items end the recursion here.
			if (item.Children is not { Length: > 0 })
			{
				return parentNode is null ? rootNode : currentParent;
			}

			foreach (var child in item.Children)
			{
				var result = PopulateFromHierarchy(currentParent, child);
				// When the top item produced no node, currentParent is still null, so each child
				// is also processed as a root. The first non-null result becomes the tree's root.
				if (parentNode is null && rootNode is null)
				{
					rootNode = result;
				}
			}

			// Nested calls return their parent or new node, but only the top-level return value is
			// used by callers.
			return parentNode is null ? rootNode : currentParent;
		}

		/// <summary>
		/// Converts a <see cref="HierarchyItem"/> into a <see cref="ScopeTreeNode"/>, or returns <c>null</c> when the item
		/// is structural or the element should be flattened.
		/// Template nodes are converted to ScopeType.DataTemplate so that downstream <c>ScopeTreeBuilder</c>
		/// sees them as breakpoints. The page root (isRoot=true) is always preserved.
		/// </summary>
		internal static ScopeTreeNode? CreateNodeForHierarchyItem(HierarchyItem item, bool isRoot = false)
		{
			// Template roots always become DataTemplate nodes, named by GetTemplateName and
			// expanded.
			if (item.ItemType == HierarchyItemType.TemplateRoot)
			{
				var contentTemplateName = GetTemplateName(item);
				return new ScopeTreeNode(contentTemplateName, ScopeType.DataTemplate, item.ElementIdentifierWithPath!, isExpanded: true);
			}

			// A property item survives only if one of its direct children is a template root,
			// using the property name, or the display name when there is no property name.
			if (item.ItemType == HierarchyItemType.Property)
			{
				// Property node containing templates — keep it as a node (templates keep their own names)
				if (item.Children?.Any(c => c.ItemType == HierarchyItemType.TemplateRoot) == true)
				{
					return new ScopeTreeNode(item.PropertyName?.ToString() ?? item.DisplayName, ScopeType.General, item.ElementIdentifierWithPath!, isExpanded: true);
				}

				return null;
			}

			// Any item type other than TemplateRoot, Property or Element is dropped here, together
			// with its own node slot.
			if (item.ItemType != HierarchyItemType.Element)
			{
				return null;
			}

			// If the type name cannot be resolved, the element skips both type-based rules and is
			// judged by its identifier alone.
			if (ResolveElementType(item) is { } elementType)
			{
				// UserControl custom controls (inlined in build mode) get their own node
				if (typeof(UserControl).IsAssignableFrom(elementType))
				{
					var displayName = item.ElementIdentifier?.IsValid == true ? GetElementDisplayName(item, elementType) : item.DisplayName;
					return new ScopeTreeNode(displayName, ScopeType.UserControl, item.ElementIdentifierWithPath!, isExpanded: true, elementType);
				}

				// Elements hosting templates (directly or through a property) become nodes
				if (item.Children?.Any(c =>
					c.ItemType == HierarchyItemType.TemplateRoot
					|| (c.ItemType == HierarchyItemType.Property && c.Children?.Any(pc => pc.ItemType == HierarchyItemType.TemplateRoot) == true)) == true)
				{
					var displayName = item.ElementIdentifier?.IsValid == true ? GetElementDisplayName(item, elementType) : item.DisplayName;
					return new ScopeTreeNode(displayName, ScopeType.General, item.ElementIdentifierWithPath!, isExpanded: true, elementType);
				}
			}

			// Elements without a valid identifier are flattened unless they are the top item. The
			// top item becomes an Application node, falling back to ElementIdentifier.Empty when
			// it has no path.
			if (item.ElementIdentifier?.IsValid != true)
			{
				// Page root always becomes a node.
				if (!isRoot)
				{
					return null;
				}

				var rootPath = item.ElementIdentifierWithPath ?? ElementIdentifier.Empty;
				return new ScopeTreeNode(item.DisplayName, ScopeType.Application, rootPath, isExpanded: true);
			}

			// Identified elements that are neither UserControls nor template hosts are flattened
			// too.
			return null;
		}

		/// <summary>
		/// Attempts to resolve the element type from its fully qualified name via <see cref="Type.GetType(string)"/>.
		/// </summary>
		private static Type? ResolveElementType(HierarchyItem item)
		{
			// A null, empty or whitespace name yields null without calling Type.GetType; a name
			// that cannot be resolved also yields null.
			var full = item.ElementIdentifier?.ElementTypeFullyQualifiedName;
			if (!string.IsNullOrWhiteSpace(full))
			{
				var type = Type.GetType(full);
				if (type is not null)
				{
					return type;
				}
			}

			return null;
		}

		/// <summary>
		/// Example: ElementName "Header" on a Grid gives "Header - [Grid]"; a blank name gives
		/// "[Grid]".
		/// </summary>
		private static string GetElementDisplayName(HierarchyItem item, Type elementType)
			=> string.IsNullOrWhiteSpace(item.ElementName)
				? $"[{elementType.Name}]"
				: $"{item.ElementName} - [{elementType.Name}]";

		/// <summary>
		/// Example: a valid identifier with ElementTypeName "ListView" and property "ItemTemplate"
		/// gives "ListView.ItemTemplate". Otherwise it uses the display name if it is non-empty,
		/// then the property name, then "Template".
		/// </summary>
		private static string GetTemplateName(HierarchyItem item)
		{
			if (item.ElementIdentifier?.IsValid == true)
			{
				var elementTypeName = item.ElementIdentifier.ElementTypeName;
				var propertyName = item.PropertyName?.ToString();
				if (!string.IsNullOrWhiteSpace(elementTypeName) && !string.IsNullOrWhiteSpace(propertyName))
				{
					return elementTypeName + "." + propertyName;
				}
			}

			return (item.DisplayName.Length > 0 ? item.DisplayName : item.PropertyName?.ToString()) ?? "Template";
		}

		/// <summary>
		/// Only collection properties can be drop targets, and only when at least one creatable
		/// type is found; the type list is still returned so callers can expose it.
		/// </summary>
		private (DropTargetType, IReadOnlyList<Type>) GetDropTargetType(IProperty property)
		{
			if (!property.Metadata.IsCollection)
			{
				return (DropTargetType.None, Array.Empty<Type>());
			}

			var availableTypes = _typesDiscovery.GetXamlCreatableTypes(property);
			return (availableTypes.Any() ? DropTargetType.Multiple : DropTargetType.None, availableTypes);
		}

		/// <summary>
		/// Produces one Property item per property returned by FindDirectChildrenByDescriptor, each
		/// holding the items built for that property's elements. The unloaded flag is OR-ed across
		/// every child build, so one unloaded descendant marks the whole result.
		/// </summary>
		private async Task<(IReadOnlyCollection<(IProperty, ElementHierarchyItem)> children, bool hasUnloaded)> CreateHierarchyChildren(
			FrameworkElement element,
			ElementIdentifierWithPath selectableIdentifier,
			bool forTemplate,
			IReadOnlyList<ElementIdentifierWithPath> selectedElements,
			IList<object>? hierarchyElements,
			CancellationToken cancellationToken)
		{
			var startTime = Stopwatch.GetTimestamp();
			// Callers may pass null, in which case a fresh list holding only this element is used
			// for the child lookup.
			hierarchyElements ??= new List<object> { element };

			var children = new List<(IProperty, ElementHierarchyItem)>();
			var hasUnloadedElements = false;
			// The owner's identifier decides the property item's display name and its
			// IsTemplateRoot flag below.
			var elementIdentifier = element.ToElementIdentifier();

			// The counter spans all properties of this element, so the yield cadence counts child
			// elements in total, not per property.
			int childCount = 0;

			foreach (var child in element.FindDirectChildrenByDescriptor(_objectDescriptor, hierarchyElements))
			{
				cancellationToken.ThrowIfCancellationRequested();

				var childCollectionProperty = child.property.Metadata.IsCollection;
				// A collection property's path carries no element and no index, and each child
				// then gets an extra segment with its identifier and position. Example: three
				// children under Children get the path P+Children, and the children get
				// P+Children+(id,0) through (id,2). A single-value property embeds its first
				// element's identifier, and its child shares that path.
				var propertyIdentifier = childCollectionProperty
					? selectableIdentifier + new ElementSelectionPath(ElementIdentifier: null, Property: child.property.Metadata.Name, Index: null)
					: selectableIdentifier + new ElementSelectionPath(child.elements.FirstOrDefault()?.ToElementIdentifier(), child.property.Metadata.Name, null);

				var childItems = new List<ElementHierarchyItem>();

				int idx = 0;
				foreach (var childElement in child.elements)
				{
					cancellationToken.ThrowIfCancellationRequested();

					// Example: with 40 child elements the build yields at the 15th and the 30th.
					if (++childCount % 15 == 0)
					{
						// Periodically yield to UI thread to keep UI responsive during large tree builds
						await Task.Yield();
					}

					// Add an index path component for items in collections to differentiate siblings
					var (childItem, childHasUnloaded) = await CreateHierarchyItem(childElement, forTemplate, element, selectedElements, hierarchyElements, childCollectionProperty ? propertyIdentifier + new ElementSelectionPath(childElement.ToElementIdentifier(), null, idx) : propertyIdentifier, cancellationToken);
					// A null child is skipped, but idx still advances, so the indexes in the paths
					// keep matching positions in child.elements.
					if (childItem is not null)
					{
						childItems.Add(childItem);
					}
					hasUnloadedElements |= childHasUnloaded;
					idx++;
				}

				var (dropType, availableTypesArray) = GetDropTargetType(child.property);

				// An identified owner gets an empty display name; otherwise the property item
				// shows the owner's type name.
				var displayName = elementIdentifier.IsValid ? string.Empty : element.GetType()?.Name!;

				// IsSelected tests the property path against selectedElements, and IsSelectable
				// requires that path's Id to be valid.
				var item = new ElementHierarchyItem(
					DependencyObject: element,
					ItemType: HierarchyItemType.Property,
					IsTemplateRoot: !elementIdentifier.IsValid,
					IsSelected: selectedElements.Contains(propertyIdentifier),
					IsSelectable: propertyIdentifier.Id.IsValid,
					ForTemplate: forTemplate,
					IsVisible: element.Visibility == Visibility.Visible,
					ElementIdentifierWithPath: propertyIdentifier,
					DisplayName: displayName,
					PropertyName: child.property.Metadata.Name,
					DropType: dropType,
					IsContainerProperty: false,
					IsAsynchronousChildren: false,
					AvailableTypes: availableTypesArray.Select(t => TypeOnlyPropertyValue.Create(t, null)).ToArray(),
					Children: childItems.ToArray());

				children.Add((child.property, item));
			}

			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace("CreateHierarchyChildren for {ElementType} completed in {Elapsed}ms ({ChildCount} children, {PropertyCount} properties).",
					element.GetType().Name, Stopwatch.GetElapsedTime(startTime).TotalMilliseconds, childCount, children.Count);
			}

			return (children, hasUnloadedElements);
		}

		/// <summary>
		/// Scans the element's template candidate properties. A DataTemplate value yields one
		/// TemplateRoot node, a DataTemplateSelector yields one Property node holding its
		/// candidates, and any other value is ignored.
		/// </summary>
		private async Task<IReadOnlyCollection<(IProperty, ElementHierarchyItem)>> CreateTemplateNodesForScopeHierarchy(
			FrameworkElement element,
			ElementIdentifierWithPath ownerSelectableIdentifier,
			IReadOnlyList<ElementIdentifierWithPath> selectedElements,
			IList<object> hierarchyElements,
			CancellationToken cancellationToken)
		{
			var startTime = Stopwatch.GetTimestamp();
			var templateNodes = new List<(IProperty, ElementHierarchyItem)>();
			var templateProperties = _objectDescriptor.GetTemplateCandidateProperties(element, DisplayPriority.Hidden);

			int propertyCount = 0;
			foreach (var property in templateProperties)
			{
				cancellationToken.ThrowIfCancellationRequested();

				propertyCount++;
				// Failures while reading or building one property are caught here, so one
				// unreadable property does not abort the scan of the others.
				try
				{
					var propertyValue = property.GetValue(element);

					// Direct DataTemplate on element — one node per template property
					if (propertyValue is DataTemplate dataTemplate)
					{
						var templateNode = await CreateTemplateNodeForScope(element, property, dataTemplate, ownerSelectableIdentifier, selectedElements, hierarchyElements, cancellationToken);
						if (templateNode is not null)
						{
							templateNodes.Add((property, templateNode));
						}
					}
					// DataTemplateSelector — one node for the selector property, with
					// candidate DataTemplates nested as children
					else if (propertyValue is DataTemplateSelector templateSelector)
					{
						templateNodes.AddRange(await CreateTemplateSelectorNodesForScope(element, property, templateSelector, ownerSelectableIdentifier, selectedElements, hierarchyElements, cancellationToken));
					}
				}
				catch
				{
					// Ignore properties that cannot be read
				}
			}

			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace("CreateTemplateNodesForScopeHierarchy for {ElementType}: scanned {PropertyCount} properties, found {TemplateCount} templates in {Elapsed}ms.",
					element.GetType().Name, propertyCount, templateNodes.Count, Stopwatch.GetElapsedTime(startTime).TotalMilliseconds);
			}

			return templateNodes;
		}

		/// <summary>
		/// Returns a TemplateRoot item only when the template has a live instance; XAML-only
		/// templates produce null.
		/// </summary>
		private async Task<ElementHierarchyItem?> CreateTemplateNodeForScope(
			FrameworkElement element,
			IProperty property,
			DataTemplate dataTemplate,
			ElementIdentifierWithPath ownerSelectableIdentifier,
			IReadOnlyList<ElementIdentifierWithPath> selectedElements,
			IList<object> hierarchyElements,
			CancellationToken cancellationToken)
		{
			cancellationToken.ThrowIfCancellationRequested();

			// Generate template display name:
			// - If element has a name: "ElementName - PropertyName"
			// - If element has no name: "[ElementType] - PropertyName"
			var templateDisplayName = GenerateTemplateDisplayName(element, property, dataTemplate);

			// The template's path is the owner's path plus a segment holding only the property
			// name, with no element and no index.
			var templateSelectablePath = new ElementSelectionPath(ElementIdentifier: null, Property: property.Metadata.Name, Index: null);
			var templateIdentifier = ownerSelectableIdentifier + templateSelectablePath;

			// Look up the template within the actual instance, and not into the XAML file:
			// find the ContentPresenter that uses the template and retrieve the instantiated
			// visual tree through VisualTreeHelper.
			FrameworkElement? instantiatedTemplateRoot = null;
			try
			{
				var presenters = element.GetContentPresenters();

				// An exact ContentTemplate match wins over the selector-based fallback below.
				ContentPresenter? presenter = presenters.FirstOrDefault(p => p.ContentTemplate == dataTemplate);
				if (presenter is null)
				{
					// fallback: match presenters whose ContentTemplateSelector selects this template for their Content
					presenter = presenters.FirstOrDefault(p =>
					{
						try
						{
							var selected = p.ContentTemplateSelector?.SelectTemplate(p.Content, p);
							return ReferenceEquals(selected, dataTemplate);
						}
						catch
						{
							return false;
						}
					});
				}

				if (presenter is not null)
				{
					// If the ContentPresenter contains a direct element as Content use it
					if (presenter.Content is FrameworkElement contentElement)
					{
						instantiatedTemplateRoot = contentElement;
					}
					else if (VisualTreeHelper.GetChildrenCount(presenter) > 0)
					{
						// Traverse the presenter's visual tree to find the actual element created from the template
						var candidateTemplateRoot = VisualTreeHelper.GetChild(presenter, 0) as FrameworkElement;
						if (candidateTemplateRoot is not null)
						{
							// If the candidate is itself a ContentPresenter without a valid identifier,
							// descend one level and use its first child when that child has an identifier.
							if (candidateTemplateRoot is ContentPresenter cp && !candidateTemplateRoot.ToElementIdentifier().IsValid && VisualTreeHelper.GetChildrenCount(cp) > 0)
							{
								var resolvedRoot = VisualTreeHelper.GetChild(cp, 0) as FrameworkElement;
								if (resolvedRoot is not null && resolvedRoot.ToElementIdentifier().IsValid)
								{
									instantiatedTemplateRoot = resolvedRoot;
								}
								else
								{
									instantiatedTemplateRoot = candidateTemplateRoot;
								}
							}
							else
							{
								instantiatedTemplateRoot = candidateTemplateRoot;
							}
						}
					}
				}
			}
			catch
			{
				// Skip templates whose instance cannot be inspected
				return null;
			}

			// If we couldn't find the actual template root element, skip (we don't display XAML templates)
			if (instantiatedTemplateRoot is null)
			{
				return null;
			}

			var realElement = instantiatedTemplateRoot;
			// The instantiated root is appended to the shared hierarchyElements before recursing,
			// so every later FindDirectChildrenByDescriptor call in this build receives it.
			hierarchyElements.Add(realElement);

			// Create child hierarchy based on the actual template root element
			var templateChildren = await CreateScopeHierarchyItem(realElement, true, element, selectedElements, hierarchyElements, templateIdentifier, cancellationToken);
			var templateNodeChildren = templateChildren != null ? new[] { templateChildren } : Array.Empty<ElementHierarchyItem>();

			// The template item is attached to the owner element, is always selectable and is
			// reported as not visible; its children are the single instance subtree, or none.
			var templateDisplayItem = new ElementHierarchyItem(
				DependencyObject: element, // Template belongs to the parent element
				ItemType: HierarchyItemType.TemplateRoot,
				IsTemplateRoot: false,
				IsSelected: selectedElements.Contains(templateIdentifier),
				IsSelectable: true,
				ForTemplate: true,
				IsVisible: false,
				ElementIdentifierWithPath: templateIdentifier,
				DisplayName: templateDisplayName,
				PropertyName: property.Metadata.Name,
				DropType: DropTargetType.None,
				IsContainerProperty: false,
				IsAsynchronousChildren: false,
				AvailableTypes: null,
				Children: templateNodeChildren);

			return templateDisplayItem;
		}

		/// <summary>
		/// Builds one Property node for the selector property, whose children are the nodes of the
		/// selector's DataTemplate-valued properties. Candidate paths extend the selector path,
		/// e.g. P+ItemTemplateSelector+HeaderTemplate.
		/// </summary>
		private async Task<IReadOnlyCollection<(IProperty, ElementHierarchyItem)>> CreateTemplateSelectorNodesForScope(
			FrameworkElement element,
			IProperty selectorProperty,
			DataTemplateSelector templateSelector,
			ElementIdentifierWithPath ownerSelectableIdentifier,
			IReadOnlyList<ElementIdentifierWithPath> selectedElements,
			IList<object> hierarchyElements,
			CancellationToken cancellationToken)
		{
			var templateNodes = new List<(IProperty, ElementHierarchyItem)>();

			var selectorSelectablePath = new ElementSelectionPath(ElementIdentifier: null, Property: selectorProperty.Metadata.Name, Index: null);
			var selectorIdentifier = ownerSelectableIdentifier + selectorSelectablePath;

			// Build the candidate DataTemplate child list without requiring the selector to have
			// selected one for the current data context
			var candidateProperties = templateSelector.GetDataTemplateProperties(_objectDescriptor);

			var childTemplateItems = new List<ElementHierarchyItem>();
			foreach (var candidateProperty in candidateProperties)
			{
				cancellationToken.ThrowIfCancellationRequested();

				try
				{
					if (candidateProperty.GetValue(templateSelector) is DataTemplate candidateTemplate)
					{
						var candidateNode = await CreateTemplateNodeForScope(element, candidateProperty, candidateTemplate, selectorIdentifier, selectedElements, hierarchyElements, cancellationToken);
						if (candidateNode is not null)
						{
							childTemplateItems.Add(candidateNode);
						}
					}
				}
				catch
				{
					// Ignore candidates that cannot be read
				}
			}

			// If no candidate has a live instance, no selector node is produced and an empty list
			// is returned.
			if (childTemplateItems.Count > 0)
			{
				var ownerElementIdentifier = element.ToElementIdentifier();
				var displayName = ownerElementIdentifier.IsValid ? string.Empty : element.GetType()?.Name!;
				var selectorNode = new ElementHierarchyItem(
					DependencyObject: element,
					ItemType: HierarchyItemType.Property,
					IsTemplateRoot: !ownerElementIdentifier.IsValid,
					IsSelected: selectedElements.Contains(selectorIdentifier),
					IsSelectable: selectorIdentifier.Id.IsValid,
					ForTemplate: true,
					IsVisible: element.Visibility == Visibility.Visible,
					ElementIdentifierWithPath: selectorIdentifier,
					DisplayName: displayName,
					PropertyName: selectorProperty.Metadata.Name,
					DropType: DropTargetType.None,
					IsContainerProperty: false,
					IsAsynchronousChildren: false,
					AvailableTypes: Array.Empty<TypeOnlyPropertyValue>(),
					Children: childTemplateItems.ToArray());

				templateNodes.Add((selectorProperty, selectorNode));
			}

			return templateNodes;
		}

		/// <summary>
		/// Mirrors CreateHierarchyChildren, but template nodes are added first and no unloaded
		/// state is tracked. The template nodes therefore precede the property nodes in the result.
		/// </summary>
		private async Task<IReadOnlyCollection<(IProperty, ElementHierarchyItem)>> CreateScopeHierarchyChildren(
			FrameworkElement element,
			ElementIdentifierWithPath selectableIdentifier,
			bool forTemplate,
			IReadOnlyList<ElementIdentifierWithPath> selectedElements,
			IList<object> hierarchyElements,
			CancellationToken cancellationToken)
		{
			var startTime = Stopwatch.GetTimestamp();
			var children = new List<(IProperty, ElementHierarchyItem)>();
			var elementIdentifier = element.ToElementIdentifier();

			// First, handle template properties

			var templateStart = Stopwatch.GetTimestamp();
			var templateNodes = await CreateTemplateNodesForScopeHierarchy(element, selectableIdentifier, selectedElements, hierarchyElements, cancellationToken);
			children.AddRange(templateNodes);

			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace("CreateScopeHierarchyChildren for {ElementType}: template enumeration completed in {Elapsed}ms ({TemplateCount} templates).",
					element.GetType().Name, Stopwatch.GetElapsedTime(templateStart).TotalMilliseconds, templateNodes.Count);
			}

			// Counts only the descriptor children; template nodes do not advance the yield
			// cadence.
			int childCount = 0;
			var visualStart = Stopwatch.GetTimestamp();

			foreach (var child in element.FindDirectChildrenByDescriptor(_objectDescriptor, hierarchyElements))
			{
				cancellationToken.ThrowIfCancellationRequested();

				var childCollectionProperty = child.property.Metadata.IsCollection;
				var propertyIdentifier = childCollectionProperty
					? selectableIdentifier + new ElementSelectionPath(ElementIdentifier: null, Property: child.property.Metadata.Name, Index: null)
					: selectableIdentifier + new ElementSelectionPath(child.elements.FirstOrDefault()?.ToElementIdentifier(), child.property.Metadata.Name, null);

				var childItems = new List<ElementHierarchyItem>();

				int idx = 0;
				foreach (var childElement in child.elements)
				{
					cancellationToken.ThrowIfCancellationRequested();

					if (++childCount % 15 == 0)
					{
						// Periodically yield to UI thread to keep UI responsive during large tree builds
						await Task.Yield();
					}

					// Uses the same path scheme as CreateHierarchyChildren: an indexed segment for
					// collections, and the shared property path otherwise.
					var childItem = await CreateScopeHierarchyItem(childElement, forTemplate, element, selectedElements, hierarchyElements, childCollectionProperty ? propertyIdentifier + new ElementSelectionPath(childElement.ToElementIdentifier(), null, idx) : propertyIdentifier, cancellationToken);
					if (childItem is not null)
					{
						childItems.Add(childItem);
					}
					idx++;
				}

				var (dropType, availableTypesArray) = GetDropTargetType(child.property);

				var displayName = elementIdentifier.IsValid ? string.Empty : element.GetType()?.Name!;

				var item = new ElementHierarchyItem(
					DependencyObject: element,
					ItemType: HierarchyItemType.Property,
					IsTemplateRoot: !elementIdentifier.IsValid,
					IsSelected: selectedElements.Contains(propertyIdentifier),
					IsSelectable: propertyIdentifier.Id.IsValid,
					ForTemplate: forTemplate,
					IsVisible: element.Visibility == Visibility.Visible,
					ElementIdentifierWithPath: propertyIdentifier,
					DisplayName: displayName,
					PropertyName: child.property.Metadata.Name,
					DropType: dropType,
					IsContainerProperty: false,
					IsAsynchronousChildren: false,
					AvailableTypes: availableTypesArray.Select(t => TypeOnlyPropertyValue.Create(t, null)).ToArray(),
					Children: childItems.ToArray());

				children.Add((child.property, item));
			}

			if (this.Log().IsEnabled(LogLevel.Trace))
			{
				this.Log().LogTrace("CreateScopeHierarchyChildren for {ElementType}: visual children in {VisualElapsed}ms, total {TotalElapsed}ms ({ChildCount} children, {PropertyCount} properties).",
					element.GetType().Name, Stopwatch.GetElapsedTime(visualStart).TotalMilliseconds, Stopwatch.GetElapsedTime(startTime).TotalMilliseconds, childCount, children.Count);
			}

			return children;
		}

		/// <summary>
		/// Example: an element named "Items" with property ItemTemplate gives "Items -
		/// ItemTemplate"; an unnamed ListView gives "[ListView] - ItemTemplate".
		/// </summary>
		private string GenerateTemplateDisplayName(FrameworkElement element, IProperty property, DataTemplate dataTemplate)
		{
			// Check if element has a valid name
			if (!string.IsNullOrEmpty(element.Name))
			{
				return $"{element.Name} - {property.Metadata.Name}";
			}

			// Element has no name, use direct type name of the element hosting the template
			return $"[{element.GetType().Name}] - {property.Metadata.Name}";
		}

		/// <summary>
		/// Searches for the dependency object into a parent.
		/// </summary>
		public bool TryFindInChildren(FrameworkElement parent, FrameworkElement child, [NotNullWhen(true)] out IProperty? parentProperty, out int index)
		{
			// Outputs start as no property and index -1.
			parentProperty = null;
			index = -1;

			// The lookup gets a fresh collection holding only the parent, independent of any
			// hierarchy build.
			foreach (var property in parent.FindDirectChildrenByDescriptor(_objectDescriptor, [parent]))
			{
				// The index restarts for each property, so on success it is the child's position
				// within that property's elements.
				index = 0;
				foreach (var c in property.elements)
				{
					if (c == child)
					{
						parentProperty = property.property;
						return true;
					}
					index++;
				}
			}

			// Resets the index, because the loop would otherwise leave it at the element count of
			// the last property scanned.
			index = -1;
			return false;
		}
	}
}
