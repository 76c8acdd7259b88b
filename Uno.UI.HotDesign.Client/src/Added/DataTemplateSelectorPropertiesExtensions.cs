// Added: the DataTemplate-typed properties of a template selector, as DataTemplateSelectorExtensions matches them.
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static class DataTemplateSelectorPropertiesExtensions
{
	public static IEnumerable<IProperty> GetDataTemplateProperties(this Microsoft.UI.Xaml.Controls.DataTemplateSelector selector, IObjectDescriptor objectDescriptor)
		=> objectDescriptor.GetAllProperties(selector, DisplayPriority.Rare).Where(p => p.Metadata.IsDataTemplate);
}
