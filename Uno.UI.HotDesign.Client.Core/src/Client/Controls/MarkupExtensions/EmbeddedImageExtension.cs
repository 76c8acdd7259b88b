/*
 * Loads images embedded as manifest resources into BitmapImage objects, either from XAML markup
 * through EmbeddedImageExtension or from bindings through EmbeddedImageConverter. Both paths end
 * in FromResource, which logs a warning and returns an empty BitmapImage when no resource matches
 * the path.
 */
using System.IO;
using System.Reflection;
using Uno.Extensions;
using Uno.Logging;

namespace Uno.UI.HotDesign.Client.Controls.MarkupExtensions
{
	public class EmbeddedImageConverter : Microsoft.UI.Xaml.Data.IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, string language)
		{
			if (value is string v)
			{
				return EmbeddedImageExtension.FromResource(v);
			}

			// Non-string values give an empty image rather than null.
			return new Microsoft.UI.Xaml.Media.Imaging.BitmapImage();
		}

		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			return value;
		}
	}

	[Microsoft.UI.Xaml.Markup.MarkupExtensionReturnType(ReturnType = typeof(Microsoft.UI.Xaml.Media.Imaging.BitmapImage))]
	public class EmbeddedImageExtension : Microsoft.UI.Xaml.Markup.MarkupExtension
	{
		public string ResourcePath { get; set; } = string.Empty;

		protected override object ProvideValue()
		{
			if (string.IsNullOrEmpty(ResourcePath))
			{
				// The default ResourcePath is empty, so markup that omits it throws when the
				// extension is evaluated.
				throw new ArgumentNullException(nameof(ResourcePath), $"{nameof(ResourcePath)} cannot be null or empty.");
			}

			return FromResource(ResourcePath);
		}

		public static Microsoft.UI.Xaml.Media.Imaging.BitmapImage FromResource(string resourcePath)
		{
			// Names are looked up in the assembly holding this code, and must match the manifest
			// name exactly; the stream is disposed when the method returns.
			using var contentStream = Assembly.GetExecutingAssembly()?.GetManifestResourceStream(resourcePath);
			if (contentStream is null)
			{
				resourcePath.Log().Warn($"Embedded resource '{resourcePath}' not found.");
				return new Microsoft.UI.Xaml.Media.Imaging.BitmapImage();
			}
			var image = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage();
			image.SetSource(contentStream.AsRandomAccessStream());
			return image;
		}
	}
}
