// Added: the nested-properties answer of ObjectDetailsLogic (the data a binding path can walk: DataContext, a named element, a type, or the x:Bind root).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic;

internal sealed partial class ObjectDetailsLogic
{
	public NestedPropertiesResponseMessage RequestNestedProperties(NestedPropertiesRequestMessage rnprm, IReadOnlyList<ElementSelection> selection, INamedElementsProvider namedElementsProvider, IAppUpdater appUpdater)
	{
		if (GetTargetElement(selection) is not { } fe)
		{
			return new([], MissingDatatype: false);
		}
		if (rnprm.BindingTypeValue.Contains("x:Bind", StringComparison.OrdinalIgnoreCase) || rnprm.BindingTypeValue.Equals("XBind", StringComparison.OrdinalIgnoreCase))
		{
			// Inside a template x:Bind needs the template's x:DataType; without it the reply says the data type is missing.
			var templateHost = fe.FindParentOrSelf(typeof(ContentControl)) as ContentControl;
			var templateDataType = templateHost?.GetContentPresenterRootChild()?.DataContext?.GetType();
			var isTemplate = templateHost?.ContentTemplate is not null;
			var result = GetDataHierarchyForXBind(rnprm, isTemplate ? templateHost! : fe, templateDataType!, isTemplate);
			return new(result, MissingDatatype: isTemplate && templateDataType is null);
		}
		var hierarchy = rnprm.ElementType?.ValueType is not null && string.IsNullOrEmpty(rnprm.ElementName)
			? GetDataHierarchyForElementType(rnprm, fe)
			: GetDataHierarchyForBindingAndNamedElement(rnprm, fe, namedElementsProvider.GetNamedElements().Select(e => (e.Name, e.Element)).ToList());
		return new(hierarchy, MissingDatatype: false);
	}

	// The x:Bind source: the template host when inside a template, else the page or user control that holds the element.
	public IReadOnlyList<PropertyDataHierarchy> GetDataHierarchyForXBind(NestedPropertiesRequestMessage rnprm, FrameworkElement element, Type templateDataType, bool isValidTemplateHost)
	{
		object root = isValidTemplateHost
			? element
			: (object?)(element.FindParentOrSelf(typeof(UserControl)) ?? element.FindParentOrSelf(typeof(Page))) ?? element;
		return GetPropertyDataHierarchyForXBind(element, root, rnprm.Path, isValidTemplateHost, templateDataType) is { } pdh ? [pdh] : [];
	}
}
