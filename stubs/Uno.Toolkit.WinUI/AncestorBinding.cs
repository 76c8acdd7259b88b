// Stand-in for Uno.Toolkit.UI.AncestorBindingExtension (added for Uno.UI.HotDesign.Client.Core): binds the target property to a path on the nearest ancestor of AncestorType once the target is loaded.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;

namespace Uno.Toolkit.UI
{
	public partial class AncestorBindingExtension : MarkupExtension
	{
		public Type? AncestorType { get; set; }
		public string? Path { get; set; }
		public IValueConverter? Converter { get; set; }
		public object? ConverterParameter { get; set; }
		public string? ConverterLanguage { get; set; }

		protected override object? ProvideValue(IXamlServiceProvider serviceProvider)
		{
			if (serviceProvider.GetService(typeof(IProvideValueTarget)) is IProvideValueTarget { TargetObject: FrameworkElement target, TargetProperty: ProvideValueTargetProperty property }
				&& property.DeclaringType.GetField(property.Name + "Property", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy)?.GetValue(null) is DependencyProperty dp)
			{
				void Bind()
				{
					for (var parent = VisualTreeHelper.GetParent(target); parent is not null; parent = VisualTreeHelper.GetParent(parent))
					{
						if (AncestorType?.IsInstanceOfType(parent) == true)
						{
							target.SetBinding(dp, new Binding { Source = parent, Path = new PropertyPath(Path ?? string.Empty), Converter = Converter, ConverterParameter = ConverterParameter, ConverterLanguage = ConverterLanguage ?? string.Empty });
							return;
						}
					}
				}
				if (target.IsLoaded) Bind(); else target.Loaded += (_, _) => Bind();
			}
			return null;
		}
	}
}
