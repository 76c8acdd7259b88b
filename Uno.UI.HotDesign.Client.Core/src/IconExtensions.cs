using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign;

/// <summary>
/// Provides attached dependency properties for specifying leading and trailing icon elements
/// on controls that support them, such as <see cref="Button"/>.
/// </summary>
/// <remarks>
/// You can set these properties in XAML using the attached property syntax, for example:
/// <code>
/// &lt;Button local:IconExtensions.LeadingIcon=&quot;{StaticResource MyIcon}&quot; /&gt;
/// </code>
/// </remarks>
[EditorBrowsable(EditorBrowsableState.Never)]
internal static class IconExtensions
{
	/// <summary>
	/// Gets the value of the <see cref="LeadingIconProperty"/> attached property on the specified control.
	/// </summary>
	/// <param name="obj">The control from which to retrieve the leading icon.</param>
	/// <returns>The <see cref="FrameworkElement"/> representing the leading icon, or null if not set.</returns>
	public static FrameworkElement? GetLeadingIcon(Control obj)
		=> (FrameworkElement)obj.GetValue(LeadingIconProperty);

	/// <summary>
	/// Sets the value of the <see cref="LeadingIconProperty"/> attached property on the specified control.
	/// </summary>
	/// <param name="obj">The control on which to set the leading icon.</param>
	/// <param name="value">The <see cref="FrameworkElement"/> to set as the leading icon.</param>
	public static void SetLeadingIcon(Control obj, FrameworkElement? value)
		=> obj.SetValue(LeadingIconProperty, value);

	/// <summary>
	/// Gets the value of the <see cref="TrailingIconProperty"/> attached property on the specified control.
	/// </summary>
	/// <param name="obj">The control from which to retrieve the trailing icon.</param>
	/// <returns>The <see cref="FrameworkElement"/> representing the trailing icon, or null if not set.</returns>
	public static FrameworkElement? GetTrailingIcon(Control obj)
		=> (FrameworkElement)obj.GetValue(TrailingIconProperty);

	/// <summary>
	/// Sets the value of the <see cref="TrailingIconProperty"/> attached property on the specified control.
	/// </summary>
	/// <param name="obj">The control on which to set the trailing icon.</param>
	/// <param name="value">The <see cref="FrameworkElement"/> to set as the trailing icon.</param>
	public static void SetTrailingIcon(Control obj, FrameworkElement? value)
		=> obj.SetValue(TrailingIconProperty, value);

	/// <summary>
	/// Identifies the attached property for specifying a leading icon representation.
	/// </summary>
	/// <remarks>
	/// This dependency property enables you to define an icon that appears at the start (leading position)
	/// of a control or element. The value must be a <see cref="FrameworkElement"/> and is typically used
	/// to display icons before text or content in a control.
	/// </remarks>
	public static DependencyProperty LeadingIconProperty { get; } = DependencyProperty.RegisterAttached(
		"LeadingIcon",
		typeof(FrameworkElement),
		typeof(IconExtensions),
		new PropertyMetadata(default(PropertyChangedCallback))
		);

	/// <summary>
	/// Identifies the attached property for specifying a trailing icon representation.
	/// </summary>
	/// <remarks>
	/// This dependency property enables you to define an icon that appears at the end (trailing position)
	/// of a control or element. The value must be a <see cref="FrameworkElement"/> and is typically used
	/// to display icons after text or content in a control.
	/// </remarks>
	public static DependencyProperty TrailingIconProperty { get; } = DependencyProperty.RegisterAttached(
		"TrailingIcon",
		typeof(FrameworkElement),
		typeof(IconExtensions),
		new PropertyMetadata(default(PropertyChangedCallback))
		);
}
