/*
 * Contract for turning a selection of elements into property-detail and data-hierarchy messages.
 * Its methods take the selected elements, named-element providers and an app updater, and they
 * return response messages or lists of PropertyDataHierarchy. The methods build data hierarchies
 * from bindings, element types, x:Bind template data types and single properties.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using System.Reflection;
using System;

namespace Uno.UI.HotDesign.Client.Abstractions;

/// <summary>
/// Handles the request objects details (properties) messages, and responses
/// </summary>
internal interface IObjectDetailsLogic
{
	/// <summary>
	/// Only this member is asynchronous; it yields an AppDataResponseMessage.
	/// </summary>
	Task<AppDataResponseMessage> RequestAppLevelResourcesAsync();
	IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForBindingAndNamedElement(NestedPropertiesRequestMessage rnprm, FrameworkElement fe, IReadOnlyList<(string name, FrameworkElement element)> namedElements);
	IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForElementType(NestedPropertiesRequestMessage rnprm, FrameworkElement fe);
	IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForXBind(NestedPropertiesRequestMessage rnprm, FrameworkElement element, System.Type templateDataType, bool isValidTemplateHost);
	/// <summary>
	/// Returns null when no hierarchy is produced for the given property. loadPath defaults to null
	/// and usePropertyTypeOnly defaults to false.
	/// </summary>
	PropertyDataHierarchy? GetPropertyDataHierarchyFromProperty(FrameworkElement targetElement, PropertyInfo propertyInfo, object dataSource, string currentPath, int limit, string? loadPath = null, bool usePropertyTypeOnly = false);
	ElementNamesResponseMessage RequestElementNames(INamedElementsProvider namedElementsProvider);
	NestedPropertiesResponseMessage RequestNestedProperties(NestedPropertiesRequestMessage rnprm, IReadOnlyList<ElementSelection> selection, INamedElementsProvider namedElementsProvider, IAppUpdater appUpdater);
	/// <summary>
	/// Returns the general IMessage rather than a fixed response type. The hierarchy root
	/// identifier is optional and may be null.
	/// </summary>
	IMessage RequestObjectDetails(IReadOnlyList<ElementSelection> selection, IAppUpdater appUpdater, IDesignTimeValueService designTimeService, ElementIdentifier? hierarchyRootIdentifier);
}
