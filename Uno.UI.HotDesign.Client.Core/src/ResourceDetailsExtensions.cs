/*
 * Adds two ResourceDetails helpers. One tests for a converter by requiring a concrete type with a
 * parameterless constructor and creating an instance to check for IValueConverter. The other turns
 * the details into a ThemeResource or StaticResource reference.
 */
using System;
using System.Reflection;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl.HotReload;

namespace Uno.UI.HotDesign;

internal static class ResourceDetailsExtensions
{
	public static bool IsIvalueConverter(this ResourceDetails rd)
	{
		return (rd.Type != null) && 
			!rd.Type.IsAbstract &&
			(rd.Type.GetConstructor(Type.EmptyTypes) != null)
			&& ((System.Activator.CreateInstance(rd.Type)) is IValueConverter);
	}

	public static ResourcePropertyValue ToPropertyValue(this ResourceDetails rd)
	{
		return new()
		{
			ResourceName = rd.Key,
			ResourceType = rd.IsThemeResource ? "ThemeResource" : "StaticResource"
		};
	}
}
