using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client.Services;

/// <summary>
/// Service for extracting and applying design-time properties (catcher, dataProcessor, hoverProcessor).
/// These are runtime delegates that should not be included in XAML files.
/// </summary>
internal interface IDesignTimePropertiesService
{
	/// <summary>
	/// Extracts design-time properties from XamlTree DesignData.
	/// </summary>
	/// <param name="xamlTree">The XamlTree containing design data</param>
	/// <returns>Dictionary of design-time properties (PropertyName to XamlValue)</returns>
	IDictionary<PropertyName, XamlValue> ExtractDesignTimeProperties(XamlTree xamlTree);

	/// <summary>
	/// Applies design-time properties to a UIElement via SourceXidFeature.DesignTimeData.
	/// </summary>
	/// <param name="element">The target UIElement</param>
	/// <param name="designTimeProperties">Design-time properties to apply</param>
	void ApplyDesignTimeProperties(FrameworkElement element, IDictionary<PropertyName, XamlValue> designTimeProperties);
}
