/*
 * Maps between a DataTemplateSelector's DataTemplate-valued properties and their names, using an
 * IObjectDescriptor to enumerate the selector's properties. Lookups by name return the template or
 * its element identifier. The reverse lookup asks the selector which template it would pick for an
 * item, then finds the property that holds that same template.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static class DataTemplateSelectorExtensions
{
	/// <summary>
	/// Returns null when no property has that name or its value is not a DataTemplate.
	/// </summary>
	public static ElementIdentifier? ToElementIdentifier(this DataTemplateSelector selector, IObjectDescriptor objectDescriptor, PropertyName propertyName)
	{
		if (selector.GetTemplateByPropertyName(objectDescriptor, propertyName) is { } dataTemplate)
		{
			return dataTemplate.ToElementIdentifier();
		}
		else
		{
			return null;
		}
	}

	public static DataTemplate? GetTemplateByPropertyName(this DataTemplateSelector selector, IObjectDescriptor objectDescriptor, PropertyName propertyName)
	{
		// Properties at the Unused and Hidden display priorities are requested too, and the first
		// property whose metadata name matches wins.
		var allProperties = objectDescriptor.GetAllProperties(selector, DisplayPriority.Unused | DisplayPriority.Hidden);
		var dataTypeDataTemplateProperty = allProperties.FirstOrDefault(e => e.Metadata.Name == propertyName);
		return dataTypeDataTemplateProperty?.GetValue(selector) as DataTemplate;
	}

	/// <summary>
	/// Try to get the property name for the data template property based on the item
	/// </summary>
	/// <returns>true if the property name was found based on the input parameters</returns>
	public static bool TryGetTemplateSelectorPropertyNameByItem(this DataTemplateSelector templateSelector, DependencyObject dependencyObject, IObjectDescriptor objectDescriptor, object item, [NotNullWhen(true)] out PropertyName? dataPropertyName)
	{
		dataPropertyName = null;
		var selectedTemplate = templateSelector.SelectTemplate(item, dependencyObject);
		// Only non-null DataTemplate values pass the pattern, so a null selection never matches.
		// If two properties hold the same template instance, the first one enumerated is reported.
		if (templateSelector.GetDataTemplateProperties(objectDescriptor).FirstOrDefault(iprop => iprop.GetValue(templateSelector) is DataTemplate dataTemplate && dataTemplate == selectedTemplate) is { } iProperty)
		{
			dataPropertyName = iProperty.Metadata.Name;
			return true;
		}

		return false;
	}
}
