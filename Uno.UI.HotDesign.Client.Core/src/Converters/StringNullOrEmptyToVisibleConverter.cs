using System;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Converters;

/// <summary>
/// A converter that converts a non-empty string value to a <see cref="Visibility.Visible"/> visibility states
/// and any other value to a <see cref="Visibility.Collapsed"/> visibility states.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class StringNullOrEmptyToVisibleConverter : IValueConverter
{
	/// <summary>
	/// Both null and non-string values collapse.
	/// </summary>
	public object Convert(object value, Type targetType, object parameter, string language) => value is string s && s.Length > 0 ? Visibility.Visible : Visibility.Collapsed;

	/// <summary>
	/// This is not the inverse of Convert: a non-empty string gives Collapsed, and anything else
	/// gives Visible.
	/// </summary>
	public object ConvertBack(object value, Type targetType, object parameter, string language) => value is string s && s.Length > 0 ? Visibility.Collapsed : Visibility.Visible;
}
