/*
 * Classifies the source of a property value, either from raw XAML attribute text or from a
 * serialized property value. For text, null gives None. A responsive value gives
 * ResponsiveExtension, then a recognised markup key gives its mapped source. Anything else counts
 * as Literal.
 */
using System;
using System.Collections.Generic;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Messages;

internal static class XamlValueSourceExtensions
{
	/// <summary>
	/// Keys are compared ordinally, so a markup key differing only in case from an entry is not
	/// found and the value falls through to Literal.
	/// </summary>
	private static readonly Dictionary<string, XamlValueSource> StartXamlValueSources = new(StringComparer.Ordinal)
	{
		{ "Binding", XamlValueSource.Binding },
		{ "x:Bind", XamlValueSource.XBind },
		{ "utu:AncestorBinding", XamlValueSource.AncestorBinding },
		{ "utu:ItemsControlBinding", XamlValueSource.ItemsControlBinding },
		{ "StaticResource", XamlValueSource.StaticResource },
		{ "ThemeResource", XamlValueSource.ThemeResource },
	};

	public static XamlValueSource SourceFromXaml(string? xamlValue)
	{
		if (xamlValue is null)
		{
			return XamlValueSource.None;
		}

		// This is checked before markup parsing, so a responsive value is never classified by its
		// markup key.
		if (xamlValue.IsResponsive())
		{
			return XamlValueSource.ResponsiveExtension;
		}

		// Markup whose key is not in the table, such as a key other than the six listed, is
		// treated as Literal, as is text that does not parse as markup.
		if (MarkupExpressionHelper.TryGetMarkupExpressionParts(xamlValue, out var markupKey, out _) && StartXamlValueSources.TryGetValue(markupKey, out var source))
		{
			return source;
		}
		else
		{
			return XamlValueSource.Literal;
		}
	}

	/// <summary>
	/// Markup and type-only values count as Literal. A resource is StaticResource only for that
	/// exact ResourceType string, and any other resource type maps to ThemeResource. Unmatched
	/// value kinds give None.
	/// </summary>
	public static XamlValueSource SourceFromPropertyValue(PropertyValueBase propertyValue)
		=> propertyValue switch
		{
			SinglePropertyValue => XamlValueSource.Literal,
			MarkupExpressionValue => XamlValueSource.Literal,
			TypeOnlyPropertyValue => XamlValueSource.Literal,
			BindingExpressionValue bindingExpression => bindingExpression.GetXamlValueSource(),
			ResourcePropertyValue resource => resource.ResourceType == "StaticResource" ? XamlValueSource.StaticResource : XamlValueSource.ThemeResource,
			ResponsivePropertyValues => XamlValueSource.ResponsiveExtension,
			_ => XamlValueSource.None,
		};
}
