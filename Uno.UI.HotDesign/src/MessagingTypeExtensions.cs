/*
 * Returns a type's simple Name, without its namespace or assembly.
 */
using System;

namespace Uno.UI.HotDesign;

internal static class MessagingTypeExtensions
{
	public static string GetDisplayName(this Type t) => t.Name;
}
