using System;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Converters;

/// <summary>
/// A converter that converts a non-null value to a <see cref="Visibility.Visible"/> visibility states
/// and a null value to a <see cref="Visibility.Collapsed"/> visibility states.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class NullToVisibleConverter : IValueConverter
{
	/// <summary>
	/// Only null collapses, so an empty string still shows as visible.
	/// </summary>
	public object Convert(object value, Type targetType, object parameter, string language) => value is not null ? Visibility.Visible : Visibility.Collapsed;

	/// <summary>
	/// Returns the value unchanged and does not map Visibility back to null.
	/// </summary>
	public object ConvertBack(object value, Type targetType, object parameter, string language) => value;
}
