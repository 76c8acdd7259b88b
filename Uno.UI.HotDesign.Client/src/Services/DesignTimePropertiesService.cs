using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Logic.DesignTimeData;

namespace Uno.UI.HotDesign.Client.Services;

/// <summary>
/// Service for extracting and applying design-time properties from XamlTree to live elements.
/// </summary>
internal class DesignTimePropertiesService : IDesignTimePropertiesService
{
	private readonly IObjectDescriptor _objectDescriptor;
	private readonly IDesignTimeValueService _valueService;
	private readonly ILogger<DesignTimePropertiesService> _logger;

	public DesignTimePropertiesService(
		IObjectDescriptor objectDescriptor,
		IDesignTimeValueService valueService,
		ILogger<DesignTimePropertiesService> logger)
	{
		_objectDescriptor = objectDescriptor;
		_valueService = valueService;
		_logger = logger;
	}

	/// <summary>
	/// Extracts design-time properties from a XamlTree as XamlValues.
	/// </summary>
	/// <param name="xamlTree">The XamlTree containing design-time properties.</param>
	/// <returns>A dictionary of property names to XamlValues.</returns>
	public IDictionary<Models.PropertyName, Xaml.Values.XamlValue>? ExtractDesignTimeProperties(XamlTree xamlTree)
	{
		// A null tree throws. A tree with no design-time properties yields an empty dictionary.
		if (xamlTree == null)
		{
			throw new ArgumentNullException(nameof(xamlTree), "XamlTree cannot be null");
		}

		var result = new Dictionary<Models.PropertyName, Xaml.Values.XamlValue>();

		// Extract DesignTimeProperties from XamlTree
		if (xamlTree.DesignTimeProperties is { Count: > 0 } designTimeProperties)
		{
			foreach (var (xamlPropertyName, xamlValue) in designTimeProperties)
			{
				// Convert XamlPropertyName to Models.PropertyName
				var propertyName = ToPropertyName(xamlPropertyName);

				// A null value becomes XamlValue.NullValue, so the entry is kept and later applied
				// as an explicit null rather than dropped. If two names convert to equal keys, the
				// later entry wins.
				result[propertyName] = xamlValue ?? Xaml.Values.XamlValue.NullValue;
			}
		}

		return result;
	}

	/// <summary>
	/// Converts XamlPropertyName to Models.PropertyName using existing conversion logic.
	/// </summary>
	private static PropertyName ToPropertyName(XamlPropertyName xamlPropertyName)
	{
		var name = xamlPropertyName.PropertyName;

		// "@Content" maps to the plain name "Content".
		if (name == "@Content")
		{
			return new Models.PropertyName("Content");
		}

		if (xamlPropertyName.IsQualified && !string.IsNullOrEmpty(xamlPropertyName.OwnerName))
		{
			// For example, owner "Grid" and name "Row" give the qualified name "Grid.Row".
			var qualifiedName = xamlPropertyName.OwnerName + "." + name;
			if (!string.IsNullOrEmpty(xamlPropertyName.Prefix) && !string.IsNullOrEmpty(xamlPropertyName.Namespace))
			{
				// Pass non-canonical DisplayName, Prefix, QualifiedName, and PrefixUri
				return new Models.PropertyName(name, xamlPropertyName.Prefix, qualifiedName, xamlPropertyName.Namespace);
			}
			else
			{
				// Pass non-canonical DisplayName and QualifiedName only (no prefix/namespace)
				return new Models.PropertyName(name, xamlName: qualifiedName);
			}
		}
		else
		{
			// When unqualified, the bare name also serves as the qualified name alongside the
			// prefix and namespace.
			if (!string.IsNullOrEmpty(xamlPropertyName.Prefix) && !string.IsNullOrEmpty(xamlPropertyName.Namespace))
			{
				// Pass non-canonical DisplayName, Prefix, QualifiedName, and PrefixUri
				return new Models.PropertyName(name, xamlPropertyName.Prefix, name, xamlPropertyName.Namespace);
			}
			else
			{
				// Pass the DisplayName only
				return new Models.PropertyName(name);
			}
		}
	}

	/// <summary>
	/// Applies a dictionary of design-time properties to a live element.
	/// </summary>
	/// <param name="element">The live element to apply properties to.</param>
	/// <param name="designTimeProperties">Dictionary of PropertyName to XamlValue containing design-time property values.</param>
	public void ApplyDesignTimeProperties(FrameworkElement element, IDictionary<Models.PropertyName, Xaml.Values.XamlValue> designTimeProperties)
	{
		// Each entry is applied on its own, and a failed entry does not stop the rest. The
		// per-entry result is ignored. A null dictionary throws when enumerated.
		foreach (var propertyEntry in designTimeProperties)
		{
			var propertyName = propertyEntry.Key;
			var value = propertyEntry.Value;

			TryApplyDesignTimeProperty(element, propertyName, value);
		}
	}

	/// <summary>
	/// Tries to resolve and apply a single design-time property to the element.
	/// </summary>
	private bool TryApplyDesignTimeProperty(FrameworkElement element, PropertyName propertyName, Xaml.Values.XamlValue value)
	{
		// Resolve the property reference
		try
		{
			// Lookup and set both run inside the try block, so an exception from either is logged
			// as a warning and reported as false.
			var property = _objectDescriptor.GetPropertyByName(element, propertyName);

			if (property is null)
			{
				// The IsEnabled check skips building the log arguments, including GetType().Name,
				// when that level is off.
				if (_logger.IsEnabled(LogLevel.Debug))
				{
					_logger.LogDebug(
						"Property '{PropertyName}' not found on element of type '{ElementType}'",
						propertyName, element.GetType().Name);
				}

				return false;
			}

			var setValueResult = _valueService.SetDesignTimeValue(element, property, value);

			if (!setValueResult)
			{
				if (_logger.IsEnabled(LogLevel.Warning))
				{
					_logger.LogWarning(
						"Failed to set property '{PropertyName}' to value '{ConvertedValue}' on element of type '{ElementType}'",
						propertyName, value, element.GetType().Name);
				}

				return false;
			}

			if (_logger.IsEnabled(LogLevel.Debug))
			{
				_logger.LogDebug(
					"Successfully applied design-time property '{PropertyName}' with value '{ConvertedValue}' to element of type '{ElementType}'",
					propertyName, value, element.GetType().Name);
			}

			return true;
		}
		catch (Exception ex)
		{
			if (_logger.IsEnabled(LogLevel.Warning))
			{
				_logger.LogWarning(
					ex,
					"Exception while applying design-time property '{PropertyName}' to element of type '{ElementType}'",
					propertyName, element.GetType().Name);
			}
			// Return false to indicate failure
			return false;
		}
	}

	/// <summary>
	/// Default instance with a default service.
	/// </summary>
	public static DesignTimePropertiesService Default { get; } = new DesignTimePropertiesService(
		DefaultObjectDescriptor.Default,
		DesignTimeValueService.Default,
		Microsoft.Extensions.Logging.Abstractions.NullLogger<DesignTimePropertiesService>.Instance
	);
}
