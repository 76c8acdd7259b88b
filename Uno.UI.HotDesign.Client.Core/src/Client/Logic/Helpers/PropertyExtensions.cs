/*
 * Builds PropertyDetails and ExtendedPropertyDetails records from an IProperty read against an
 * owner object. ToPropertyDetails reads the metadata and resolves display priority, display name,
 * category and a set of flags, and it reads the current runtime value from the owner. The markup
 * value is left null. The extended form copies each PropertyDetails field and adds the acceptable
 * types list.
 */
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Helpers;

internal static class PropertyExtensions
{
	internal static ExtendedPropertyDetails ToExtendedPropertyDetails(
		this IProperty property,
		object owner,
		IReadOnlyCollection<TypeOnlyPropertyValue> acceptableTypes,
		DisplayPriority defaultDisplayPriority = DisplayPriority.Low)
		=> property
			.ToPropertyDetails(owner, defaultDisplayPriority)
			.ToExtendedPropertyDetails(acceptableTypes);

	internal static ExtendedPropertyDetails ToExtendedPropertyDetails(
		this PropertyDetails property,
		IReadOnlyCollection<TypeOnlyPropertyValue> acceptableTypes)
	=> new(
				property.Name,
				property.Type,
				property.RuntimeValue,
				property.MarkupValue,
				acceptableTypes,
				property.DisplayName,
				property.MultipleSelection,
				property.MultipleDifferentValues,
				property.CustomRules,
				property.Flags,
				property.Category,
				property.Priority);

	internal static PropertyDetails ToPropertyDetails(this IProperty property, object owner, DisplayPriority defaultDisplayPriority = DisplayPriority.Low)
	{
		var metadata = property.Metadata;

		// An Unset priority in metadata falls back to the caller's default, which is Low when none
		// is given.
		var propertyPriority = metadata.DisplayPriority is DisplayPriority.Unset
			? defaultDisplayPriority
			: metadata.DisplayPriority;

		var name = property.Metadata.Name;

		var flags = PropertyDetailFlags.None;

		// The property is read-only when its metadata says so, or when the owner has no valid
		// element identifier. The exception is a DataTemplate-typed property whose current value
		// is a DataTemplate with a valid identifier. For example, an owner without an identifier
		// that holds such a template keeps that property editable.
		if (property.Metadata.IsReadOnly || (!owner.HasValidElementIdentifier() && (!property.Metadata.Type.IsAssignableTo(typeof(Microsoft.UI.Xaml.DataTemplate)) || property.GetValue(owner) is not Microsoft.UI.Xaml.DataTemplate dataTemplate ||
												  (dataTemplate.HasValidElementIdentifier() is false))))
		{
			flags |= PropertyDetailFlags.ReadOnly;
		}

		if (property is IDependencyProperty)
		{
			flags |= PropertyDetailFlags.DependencyProperty;
		}

		if (metadata.IsStringContent)
		{
			flags |= PropertyDetailFlags.IsStringContent;
		}

		if (metadata.IsDataTemplate)
		{
			flags |= PropertyDetailFlags.IsDataTemplate;
		}

		if (metadata.IsDataTemplateSelector)
		{
			flags |= PropertyDetailFlags.IsDataTemplateSelector;
		}

		if (metadata.IsDataTemplateOrSelector)
		{
			flags |= PropertyDetailFlags.IsDataTemplateOrSelector;
		}

		if (metadata.IsComplexType)
		{
			flags |= PropertyDetailFlags.IsComplexType;
		}
		if (metadata.IsBindable)
		{
			flags |= PropertyDetailFlags.IsBindable;
		}

		if (metadata.IsAttachedProperty)
		{
			flags |= PropertyDetailFlags.IsAttachedProperty;
		}

		// This counts as set when the dependency property has a local value, or when the current
		// value is a DependencyObject with a valid element identifier. That second case covers
		// values set as object elements.
		if (property.IsLocalValueSet(owner))
		{
			flags |= PropertyDetailFlags.IsLocalValueSet;
		}

		if (metadata.IsCollection)
		{
			flags |= PropertyDetailFlags.IsCollection;
		}

		// An editable collection also needs an owner with a valid element identifier; otherwise
		// only IsCollection is set.
		if (metadata.IsEditableCollection && owner.HasValidElementIdentifier())
		{
			flags |= PropertyDetailFlags.IsEditableCollection;
		}

		// The display name falls back to the property name split out of camel case, and the
		// category falls back to Miscellaneous. Both multi-selection fields start false.
		return new(
				name,
				metadata.Type,
				property.GetPropertyValue(owner),
				null,
				DisplayName: metadata.DisplayName ?? name.Name.ConvertCamelCaseToRegularText(),
				MultipleSelection: false,
				MultipleDifferentValues: false,
				metadata.CustomRules,
				flags,
				Category: metadata.Category ?? "Miscellaneous",
				propertyPriority);
	}

	/// <summary>
	/// Determines whether the dependency property has a local value set, including styles and properties set as object elements
	/// </summary>
	private static bool IsLocalValueSet(this IProperty property, object owner)
		=> (property as IDependencyProperty)?.IsLocalValueSet(owner) is true
			|| (property.GetValue(owner) is Microsoft.UI.Xaml.DependencyObject dependencyObject && dependencyObject.ToElementIdentifier() is { IsValid: true });
}
