// The designer's fork of community-toolkit helpers (namespace Uno.UI.HotDesign.CommunityToolkit): visual-tree walk and colour-to-hex.
using Windows.UI;

namespace Uno.UI.HotDesign.CommunityToolkit
{
	internal static class VisualTreeWalkExtensions
	{
		/// <summary>All visual descendants, depth first.</summary>
		public static IEnumerable<DependencyObject> FindDescendants(this DependencyObject element)
		{
			var count = VisualTreeHelper.GetChildrenCount(element);
			for (var i = 0; i < count; i++)
			{
				var child = VisualTreeHelper.GetChild(element, i);
				yield return child;
				foreach (var descendant in child.FindDescendants())
				{
					yield return descendant;
				}
			}
		}

		/// <summary>The first visual descendant of type T (depth first), or null.</summary>
		public static T? FindDescendant<T>(this DependencyObject element) where T : DependencyObject
			=> element.FindDescendants().OfType<T>().FirstOrDefault();

		/// <summary>The nearest visual ancestor of type T, or null.</summary>
		public static T? FindParent<T>(this DependencyObject element) where T : DependencyObject
		{
			for (var parent = VisualTreeHelper.GetParent(element); parent is not null; parent = VisualTreeHelper.GetParent(parent))
			{
				if (parent is T match)
				{
					return match;
				}
			}
			return null;
		}
	}
}

namespace Uno.UI.HotDesign.CommunityToolkit.Helpers
{
	internal static class ColorHelper
	{
		/// <summary>#RRGGBB when opaque, else #AARRGGBB.</summary>
		public static string ToHex(Color color)
			=> color.A == 255 ? $"#{color.R:X2}{color.G:X2}{color.B:X2}" : $"#{color.A:X2}{color.R:X2}{color.G:X2}{color.B:X2}";
	}
}

namespace Uno.UI.HotDesign.CommunityToolkit.Converters
{
	/// <summary>true gives TrueValue (Visible unless set), anything else FalseValue (Collapsed unless set).</summary>
	internal sealed class BoolToVisibilityConverter : Microsoft.UI.Xaml.Data.IValueConverter
	{
		public Visibility TrueValue { get; set; } = Visibility.Visible;

		public Visibility FalseValue { get; set; } = Visibility.Collapsed;

		public object Convert(object value, Type targetType, object parameter, string language) => value is true ? TrueValue : FalseValue;

		public object ConvertBack(object value, Type targetType, object parameter, string language) => value is Visibility v && v == TrueValue;
	}
}
