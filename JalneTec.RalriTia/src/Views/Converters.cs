// Value converters the views' XAML names.
using JalneTec.RalriTia.BusinessObject;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.UI;

namespace JalneTec.RalriTia
{
    /// <summary>Visible for a non-empty string, else collapsed.</summary>
    public partial class StringToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Anything that is not a string, including null, collapses.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, string language)
            => string.IsNullOrEmpty(value as string) ? Visibility.Collapsed : Visibility.Visible;

        /// <summary>
        /// One-way only; a two-way binding would throw here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }

    /// <summary>An asset path to a Uri (or an image source); ms-appx picks the theme's variant of the asset.</summary>
    public partial class ThemeBasedUriConverter : IValueConverter
    {
        public object? Convert(object value, Type targetType, object parameter, string language)
        {
            // Null, empty and non-string values give null, so no image is set.
            if (value is not string path || string.IsNullOrEmpty(path)) return null;
            // The path must be an absolute URI such as an ms-appx one, because the Uri constructor
            // throws on a relative path.
            var uri = new Uri(path);
            // A Uri target receives the Uri itself; any other target type receives a BitmapImage
            // loading that Uri.
            return targetType == typeof(Uri) ? uri : new BitmapImage(uri);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }
}

namespace JalneTec.RalriTia.Views
{
    public partial class StringToVisibilityConverter : RalriTia.StringToVisibilityConverter
    {
    }

    public partial class ThemeBasedUriConverter : RalriTia.ThemeBasedUriConverter
    {
    }

    /// <summary>The colour of an issue's severity.</summary>
    public partial class SeverityColorConverter : IValueConverter
    {
        /// <summary>
        /// Error and Critical share one colour. Any other value, including null, gets the last
        /// colour. Every colour is fully opaque.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, string language) => new SolidColorBrush(value switch
        {
            IssueSeverities.Error or IssueSeverities.Critical => Color.FromArgb(255, 0xD3, 0x2F, 0x2F),
            IssueSeverities.Warning => Color.FromArgb(255, 0xF5, 0x7C, 0x00),
            IssueSeverities.OK => Color.FromArgb(255, 0x38, 0x8E, 0x3C),
            IssueSeverities.Info => Color.FromArgb(255, 0x19, 0x76, 0xD2),
            _ => Color.FromArgb(255, 0x75, 0x75, 0x75),
        });

        /// <summary>
        /// One-way only, like the other converters.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }

    /// <summary>The Segoe Fluent glyph of an issue's severity.</summary>
    public partial class SeverityIconConverter : IValueConverter
    {
        /// <summary>
        /// Error and Critical share one glyph, and any other value falls to the last one. Each
        /// result is a one-character string.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, string language) => value switch
        {
            IssueSeverities.Error or IssueSeverities.Critical => "\uEA39",
            IssueSeverities.Warning => "\uE7BA",
            IssueSeverities.OK => "\uE73E",
            IssueSeverities.Info => "\uE946",
            _ => "\uE9CE",
        };

        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();
    }
}
