/*
 * Turns the editor's binding models into live runtime bindings.
 * TryConvertBindingExpressionToBinding is the entry point: it cleans the incoming value, builds a
 * Binding from its fields, then resolves the source. Values that name a resource are found by
 * searching the resource tree from the target element, so an element is required. The source is
 * resolved in order (default source, then x:Bind first-segment lookup, then ElementName), and
 * later steps override earlier ones. CloneBindingInfo separately copies an editor-side
 * BindingInfo.
 */
using System;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Models;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using Uno.UI.RemoteControl;
using Microsoft.Extensions.Logging;
using Uno.Extensions;

namespace Uno.UI.HotDesign;
#pragma warning disable 1591

internal static class BindingHelper
{
	internal enum BindingTypeMatch
	{
		None,
		Match,
		Mismatch,
		MismatchWithConverter
	}

	public const string SourceValue = "Value";
	public const string SourceBinding = "Binding";
	public const string SourceResource = "Resource";

	public static BindingInfo CloneBindingInfo(BindingInfo binding)
	{
		// The constructor receives only the binding type, and its other positional arguments are
		// placeholders. The initializer below overwrites them from the source, which includes
		// replacing the OneWay mode with binding.Mode.
		var result = new BindingInfo(
			binding.BindingTypeValue,
			null,
			BindingMode.OneWay,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null,
			null
		)
		{
			Path = binding.Path,
			Mode = binding.Mode,
			UpdateSourceTrigger = binding.UpdateSourceTrigger,
			TargetNullValue = binding.TargetNullValue,
			Source = binding.Source,
			RelativeSource = binding.RelativeSource,
			FallbackValue = binding.FallbackValue,
			ElementName = binding.ElementName,
			ValueConverterTypeName = binding.ValueConverterTypeName,
			ConverterParameter = binding.ConverterParameter,
			ConverterLanguage = binding.ConverterLanguage,
			Converter =  binding.Converter
			
		};

		return result;
	}

	private static Microsoft.UI.Xaml.Data.Binding ConvertBindingExpressionValueToBinding(BindingExpressionValue binding, FrameworkElement element)
	{
		Binding b = new Binding();
		b.Path = binding.Path != null ? new Microsoft.UI.Xaml.PropertyPath(binding.Path) : null;
		// Mode must match a BindingMode name exactly, because this Enum.Parse call is
		// case-sensitive and throws on an unknown string. A missing mode falls back to the default
		// for the binding type.
		b.Mode = binding.Mode != null ? (BindingMode)Enum.Parse(typeof(BindingMode), binding.Mode) : GetDefaultBindingMode(binding.BindingType);
		b.ElementName = binding.ElementName;
		// Unlike Mode, the trigger is parsed case-insensitively, and a missing or unparseable
		// value becomes Default without an error.
		b.UpdateSourceTrigger = binding.UpdateSourceTrigger != null && Enum.TryParse<UpdateSourceTrigger>(binding.UpdateSourceTrigger, true, out UpdateSourceTrigger result) ? result : UpdateSourceTrigger.Default;
		RelativeSource? relativeSource = binding.RelativeSource != null ? RelativeSourceHelper.ParseRelativeSource(binding.RelativeSource) : null;
		b.RelativeSource = relativeSource;

		b.ConverterLanguage = binding.ConverterLanguage switch
		{
			SinglePropertyValue single => single.UntypedValue?.ToString(),
			ResourcePropertyValue resource => resource.ResourceName,
			_ => binding.ConverterLanguage?.ToXamlValue().ToString()
		};

		// This pattern repeats for each object-valued field below. A literal gives its raw value,
		// a resource is looked up by walking the tree from element, and anything else falls back
		// to its XAML value.
		b.TargetNullValue = binding.TargetNullValue switch
		{
			SinglePropertyValue single => single.UntypedValue,
			ResourcePropertyValue resource => element.SearchTreeForResource(resource.ResourceName),
			_ => binding.TargetNullValue?.ToXamlValue()
		};

		b.Source = binding.Source switch
		{
			SinglePropertyValue single => single.UntypedValue,
			ResourcePropertyValue resource => element.SearchTreeForResource(resource.ResourceName),
			_ => binding.Source?.ToXamlValue()
		};

		b.FallbackValue = binding.FallbackValue switch
		{
			SinglePropertyValue single => single.UntypedValue,
			ResourcePropertyValue resource => element.SearchTreeForResource(resource.ResourceName),
			_ => binding.FallbackValue?.ToXamlValue()
		};

		b.ConverterParameter = binding.ConverterParameter switch
		{
			SinglePropertyValue single => single.UntypedValue,
			ResourcePropertyValue resource => element.SearchTreeForResource(resource.ResourceName),
			_ => binding.ConverterParameter?.ToXamlValue()
		};

		b.Converter = GetValueConverter(binding.Converter, element);

		return b;
	}
	/// <summary>
	/// Checks three things in order: a literal converter instance, then a resource found from
	/// element when element is a FrameworkElement, then the value itself if it implements
	/// IValueConverter. If none match, it returns null.
	/// </summary>
	public static IValueConverter? GetValueConverter(PropertyValueBase converter, object element)
	{
		if (converter is SinglePropertyValue singlePropertyValue && singlePropertyValue.UntypedValue is IValueConverter untypedValue)
			return untypedValue;
		if (converter is ResourcePropertyValue resourcePropertyValue && element is FrameworkElement element1 && element1.SearchTreeForResource(resourcePropertyValue.ResourceName) is IValueConverter converterValue)
			return converterValue;
		return converter as IValueConverter;
	}

	/// <summary>
	/// Mutates newBinding and returns it. An explicit source is kept; without one, x:Bind binds to
	/// the first parent user control and every other kind binds to the element's DataContext.
	/// </summary>
	private static Microsoft.UI.Xaml.Data.Binding UpdateSourceInBinding(BindingExpressionValue bev, Microsoft.UI.Xaml.Data.Binding newBinding, FrameworkElement element, Func<string, FrameworkElement?> elementLookup)
	{
		if (newBinding.Source == null)
			newBinding.Source = bev.BindingType == BindingTypeItem.XBind.Name ? element.GetFirstParentUserControl() : element.DataContext;
		if (bev.BindingType == BindingTypeItem.XBind.Name)
		{
			var path = newBinding.Path?.ToString();
			// For x:Bind, a dotted path is re-rooted when the lookup resolves its first segment.
			// For example, "Header.Text" with lookup("Header") returning an element becomes path
			// "Text" with that element as source. If the lookup fails, the path and source stay
			// unchanged.
			if (path != null && path.Contains('.'))
			{
				var parts = path.Split('.');
				if (elementLookup(parts[0]) is FrameworkElement rootElement)
				{
					newBinding.Path = new Microsoft.UI.Xaml.PropertyPath(string.Join('.', parts.Skip(1)));
					newBinding.Source = rootElement;
				}
			}
		}
		// ElementName is applied last, so a resolved name overrides any source chosen above.
		if (newBinding.ElementName is string elementName && elementLookup(elementName) is FrameworkElement frameworkElement1)
			newBinding.Source = frameworkElement1;
		return newBinding;
	}

	/// <summary>
	/// Both helpers called here always return a binding, so this method returns false only when
	/// element is null. resultBev is assigned before that check in every case.
	/// </summary>
	public static bool TryConvertBindingExpressionToBinding(BindingExpressionValue bev, Func<string, FrameworkElement?> elementLookup, [NotNullWhen(true)] FrameworkElement? element, [NotNullWhen(true)] out Microsoft.UI.Xaml.Data.Binding ? binding, [NotNullWhen(true)] out BindingExpressionValue resultBev)
	{
		resultBev = bev.CleanDefaultValues();
		if (element != null && ConvertBindingExpressionValueToBinding(resultBev, element) is Microsoft.UI.Xaml.Data.Binding binding1 && UpdateSourceInBinding(resultBev, binding1, element, elementLookup) is Microsoft.UI.Xaml.Data.Binding binding2)
		{
			binding = binding2;
			return true;
		}
		binding = null;
		return false;
	}

	public static BindingMode GetDefaultBindingMode(string? bindingType) =>
		bindingType == BindingTypeItem.XBind.Name
			? BindingMode.OneTime
			: BindingMode.OneWay;
}
