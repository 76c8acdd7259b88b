// Enums the XAML editor and path types name (PropertyType, TagHandlingMode, XamlPathSegmentType), plus the empty Internal namespace XamlValue imports.
namespace Uno.UI.HotDesign.Xaml
{
	internal enum PropertyType { Default, Normal, ContentProperty, AttachedProperty }

	internal enum TagHandlingMode { AsElement, AsProperty, AsPropertyInSameElement, AsValue, AsNeeded }

	internal enum XamlPathSegmentType { Element, Property }
}

namespace Uno.UI.HotDesign.Xaml.Internal
{
}
