using System;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign;

internal static class BindingExpressionValueExtensions
{
	/// <summary>
	/// Binding expression that don't contain custom values that might confuse the editor is removed.
	/// </summary>
	public static BindingExpressionValue CleanDefaultValues(this BindingExpressionValue bev)
	{
		// Cleanup default value for OneWay for Binding and OneTime for x:Bind for editor
		if (bev.BindingType == "Binding" && bev.Mode == BindingMode.OneWay.ToString())
			bev = bev with { Mode = null };
		if (bev.BindingType == "x:Bind" && bev.Mode == BindingMode.OneTime.ToString())
			bev = bev with { Mode = null };

		// Remove additional properties if they are set at default value, not used.
		if (string.IsNullOrEmpty(bev.UpdateSourceTrigger) || bev.UpdateSourceTrigger == UpdateSourceTrigger.Default.ToString()) bev = bev with { UpdateSourceTrigger = null };
		if (string.IsNullOrEmpty(bev.Path)) bev = bev with { Path = null };

		return bev;
	}

	/// <summary>
	/// Try set the BindingExpressionValue if it is an Uno.Toolkit binding expression
	/// </summary>
	/// <param name="bev"></param>
	/// <param name="owner"></param>
	/// <returns>True if this is an Uno.Toolkit binding expression and it was successfully set, otherwise false</returns>
	public static bool TrySetToolkitBinding(this BindingExpressionValue bev, object owner, string propertyName, Type propertyType)
	{
		if (!bev.IsUnoToolkitBindingExpression)
		{
			return false;
		}

		// ItemsControl bindings always target ItemsControl; other toolkit bindings need an
		// explicit ancestor type, and without one the method returns false without setting
		// anything.
		var ancestorType = bev.IsUnoToolkitItemsControlBinding
			? typeof(Microsoft.UI.Xaml.Controls.ItemsControl)
			: bev.AncestorType?.ValueType;

		if (ancestorType is null)
		{
			return false;
		}

		var abe = new Uno.Toolkit.UI.AncestorBindingExtension
		{
			AncestorType = ancestorType,
			Converter = BindingHelper.GetValueConverter(bev.Converter, owner),
			ConverterParameter = bev.ConverterParameter,
			Path = bev.Path,
			ConverterLanguage = bev.ConverterLanguage?.ToXamlValue()?.ToString()
		};

		// The extension applies the binding itself through ProvideValue with a parser context
		// built for the owner's property; the returned value is not used.
		if (abe is Microsoft.UI.Xaml.Markup.IMarkupExtensionOverrides overrides)
		{
			var context = Uno.UI.Helpers.MarkupHelper.CreateParserContext(owner, owner.GetType(), propertyName, propertyType);
			overrides.ProvideValue(context);
			return true;
		}

		return false;
	}

	/// <summary>
	/// Determines the user-friendly binding type (Binding, x:Bind, AncestorBinding, ItemsControlBinding).
	/// </summary>
	/// <param name="bev">Binding expression value</param>
	/// <returns>BindingTypeItem enum value</returns>
	public static BindingTypeItem GetBindingTypeItem(this BindingExpressionValue bev)
	{
		// Exact names are checked first, then suffixes, so a prefixed form such as a namespaced
		// AncestorBinding still matches. Any unknown type falls back to Binding.
		return bev.BindingType switch
		{
			"Binding" => BindingTypeItem.Binding,
			"x:Bind" => BindingTypeItem.XBind,
			var t when t.EndsWith("AncestorBinding") => BindingTypeItem.AncestorBinding,
			var t when t.EndsWith("ItemsControlBinding") => BindingTypeItem.ItemsControlBinding,
			_ => BindingTypeItem.Binding // fallback for unknown types
		};
	}

	/// <summary>
	/// Get the corresponding XamlValueSource for the BindingExpressionValue.<br/>
	/// Should be used in order to avoid a switch or if statement when we need to assign a value to a XamlAssignment.
	/// </summary>
	public static XamlValueSource GetXamlValueSource(this BindingExpressionValue bev)
	{
		var item = bev.GetBindingTypeItem();
		return item.Source; // Use existing metadata
	}
}
