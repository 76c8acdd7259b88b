/*
 * Looks up a dependency property by name on an owner type, or lists all dependency properties of a
 * type, through reflection helpers. The Try variants succeed only when the helper returns a
 * non-null collection; the generic form only fixes the type to a DependencyObject subtype.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.Extensions;

namespace Uno.UI.HotDesign;

internal static class DependencyPropertyHelper
{

	public static DependencyProperty? GetDependencyPropertyByName(string propertyName, Type ownerType)
		=> ReflectionExtensions.DependencyPropertyExtensions.GetDependencyProperty(ownerType, propertyName);

	public static bool TryGetDependencyPropertiesForType<T>(
		[NotNullWhen(true)] out IReadOnlyCollection<DependencyProperty>? properties) where T : DependencyObject
	{
		properties = ReflectionExtensions.DependencyPropertyHelperExtensions.GetPropertiesForType(typeof(T));
		return properties != null;
	}

	public static bool TryGetDependencyPropertiesForType(
		Type forType,
		[NotNullWhen(true)] out IReadOnlyCollection<DependencyProperty>? properties)
	{
		properties = ReflectionExtensions.DependencyPropertyHelperExtensions.GetPropertiesForType(forType);
		return properties != null;
	}
}
