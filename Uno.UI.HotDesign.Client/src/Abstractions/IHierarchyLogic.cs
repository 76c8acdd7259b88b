using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading.Tasks;
using System.Threading;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;
using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.Abstractions;

/// <summary>
/// Manages the element hierarchy
/// </summary>
internal interface IHierarchyLogic
{
	/// <summary>
	/// Finds hierarchy dependences for visible templates
	/// </summary>
	/// <param name="rootElement"></param>
	/// <returns></returns>
	IReadOnlyCollection<FrameworkElement> FindHierarchyDependences(FrameworkElement rootElement);

	/// <summary>
	/// Creates hierarchy of a scope. The scope will be a scope element, which usually is the root element of a template.
	/// The resulting scope hierarchy will consist of or at least start with that root element.
	/// </summary>
	/// <param name="element"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	Task<ScopeTreeNode> CreateScopeHierarchy(FrameworkElement element, CancellationToken cancellationToken = default);

	/// <summary>
	/// Create hierarchy of target element. The target element can be any ancestor, even if in a different scope (i.e. a
	/// template). The highest level parent of the target element in these cases will be the scope element, which for regular
	/// app elements is the app root element.
	/// </summary>
	/// <param name="element"></param>
	/// <param name="selectedElements"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	Task<ElementHierarchyItem> CreateHierarchy(FrameworkElement element, IReadOnlyList<ElementIdentifierWithPath> selectedElements, CancellationToken cancellationToken = default);

	/// <summary>
	/// Create hierarchy of an element in a template. The item for the templateHost
	/// element will be streched to include the template element.
	/// </summary>
	/// <param name="element"></param>
	/// <param name="selectedElements"></param>
	/// <param name="templateOwner"></param>
	/// <param name="templateName"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	Task<ElementHierarchyItem> CreateTemplateHierarchy(FrameworkElement element, string templateOwner, PropertyName templateName, IReadOnlyList<ElementIdentifierWithPath> selectedElements, CancellationToken cancellationToken = default);

	/// <summary>
	/// Finds a property of the parent item whose value is the child element
	/// and returns the index to use on collection properties
	/// </summary>
	/// <param name="parent"></param>
	/// <param name="child"></param>
	/// <param name="parentProperty"></param>
	/// <param name="index"></param>
	/// <returns></returns>
	bool TryFindInChildren(FrameworkElement parent, FrameworkElement child, [NotNullWhen(true)] out IProperty? parentProperty, out int index);

	/// <summary>
	/// Invalidate cached child properties
	/// </summary>
	void InvalidateCache();
}
