/*
 * Reads the metadata of a DependencyProperty (name, value type, owner type, and the attached and
 * nullable flags) by delegating to reflection helpers. It also builds the PropertyName used to
 * address the property in XAML. Only FrameworkElement.NameProperty counts as an x: property: Name
 * gets the x prefix and the XAML namespace, while every other property gets neither.
 */
using System;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static class DependencyPropertyExtensions
{
    /// <summary>
    /// The null-conditional gives null when no metadata is returned for forType.
    /// </summary>
    public static object? GetDefaultValue(this DependencyProperty dependencyProperty, Type forType)
        => dependencyProperty.GetMetadata(forType)?.DefaultValue;

	public static Type? GetValueType(this DependencyProperty property)
		=> ReflectionExtensions.DependencyPropertyExtensions.GetPropertyType(property);

	public static string GetName(this DependencyProperty property)
		=> ReflectionExtensions.DependencyPropertyExtensions.GetPropertyName(property);

	public static Type? GetOwnerType(this DependencyProperty property)
		=> ReflectionExtensions.DependencyPropertyExtensions.GetPropertyOwnerType(property);

	public static bool GetIsAttached(this DependencyProperty property)
		=> ReflectionExtensions.DependencyPropertyExtensions.GetPropertyIsAttached(property);

	public static bool GetIsTypeNullable(this DependencyProperty property)
		=> ReflectionExtensions.DependencyPropertyExtensions.GetPropertyIsTypeNullable(property);

	public static bool GetIsXProperty(this DependencyProperty property)
		=> property == FrameworkElement.NameProperty;

	public static PropertyName GetPropertyName(this DependencyProperty property)
	{
		var name = GetName(property);

		return GetIsXProperty(property)
			? new PropertyName(name, "x", null, "http://schemas.microsoft.com/winfx/2006/xaml")
			: new PropertyName(name, null, null, null);
	}
}
