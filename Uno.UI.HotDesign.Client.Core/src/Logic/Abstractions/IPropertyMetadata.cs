using System;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Extensions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Logic.Abstractions;

internal interface IPropertyMetadata
{
	/// <summary>
	/// The name of the property
	/// </summary>
	PropertyName Name { get; }

	/// <summary>
	/// The display name of the property
	/// </summary>
	string DisplayName { get; }

	/// <summary>
	/// The type of the element owning this property
	/// </summary>
	Type OwnerType { get; }

	/// <summary>
	/// The type of the property
	/// </summary>
	Type Type { get; }

	bool IsXamlContent => false;

	bool IsStringContent => false;

	/// <summary>
	/// Exact type match, so subclasses of DataTemplate do not count.
	/// </summary>
	bool IsDataTemplate => Type == typeof(DataTemplate);

	bool IsDataTemplateSelector => Type == typeof(DataTemplateSelector);

	bool IsDataTemplateOrSelector => IsDataTemplate || IsDataTemplateSelector;

	/// <summary>
	/// x: properties and members of template selectors need hot reload, except x: names listed in
	/// XamlHelper.XPropertiesToBeIgnoredByHR.
	/// </summary>
	bool IsRequiringHotReload => (IsXamlXProperty || IsOwnerTypeDataTemplateSelector)
			&& !XamlHelper.XPropertiesToBeIgnoredByHR.Contains(Name.Name);

	/// <summary>
	/// Internal categorization, depending on the type of the property (e.g. Microsoft.UI.Xaml.GridLength -> Others, etc.)
	/// </summary>
	bool IsComplexType => !Type.IsEditableType();

	/// <summary>
	/// True for reference types and Nullable&lt;T&gt;, but false for non-nullable value types such
	/// as bool or Thickness.
	/// </summary>
	bool IsNullable => Type.IsClass || Type.IsNullable();

	/// <summary>
	/// Whether the value of this property cannot be changed.
	/// </summary>
	/// <remarks>Useful for read-only properties.</remarks>
	bool IsReadOnly { get; }

	/// <summary>
	/// Whether the value of this property can be changed.
	/// </summary>
	/// <remarks>Useful for read-only properties.</remarks>
	bool IsWritable => !IsReadOnly;

	/// <summary>
	/// Defaults to true, so every implementer that does not override it can be bound.
	/// </summary>
	bool IsBindable => true;

	bool IsAttachedProperty => false;

	/// <summary>
	/// The name of the category in which this property is grouped.
	/// </summary>
	string Category { get; set; }

	/// <summary>
	/// The priority to display this property in the "Common" section.
	/// </summary>
	/// <remarks>If <see cref="DisplayPriority.Unset"/> or lower, the property won't be displayed in the common section.</remarks>
	DisplayPriority DisplayPriority { get; set; }

	CustomRule[] CustomRules { get; }

	/// <summary>
	/// Indicates if the property can have several values, for example a collection of items, which means that we can select multiple values.
	/// </summary>
	bool IsCollection => Type.IsCollection();

	bool IsEditableCollection => Type.IsEditableCollection();

	bool IsUIElementCollection => Type.IsUIElementCollection();

	bool IsTreeCollection => Type.IsTreeCollection();

	bool IsOwnerTypeDataTemplateSelector => OwnerType.IsAssignableTo(typeof(DataTemplateSelector));

	/// <summary>
	/// Both prefix and namespace must match, so an x: prefix mapped to any other namespace does not
	/// count.
	/// </summary>
	bool IsXamlXProperty => Name.XamlPrefix == "x" && Name.XamlNamespace == "http://schemas.microsoft.com/winfx/2006/xaml";

	/// <summary>
	/// A tree property which is always shown in a tree view item even if there is no property in it.
	/// For example Window.Content — it should always be shown even if Content is not set at design time
	/// """
	/// <Window.Content>
	/// <TextBlock/>
	/// </Window.Content>
	/// """
	/// </summary>
	bool IsAlwaysShowTreeProperty => IsXamlContent || IsTreeCollection;

	/// <summary>
	/// A property shown in the tree. Similar to <see cref="IsAlwaysShowTreeProperty"/>, but also includes properties whose type is a UI element.
	/// </summary>
	bool IsTreeProperty => IsAlwaysShowTreeProperty || Type.IsAssignableTo(typeof(UIElement));

	/// <summary>
	/// Indicates whether the property is an event, as they are displayed in a different way from property settings.
	/// </summary>
	bool IsEvent => false;
}
