using System;

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Backed by short: bits 0 to 14 fit, while 1 &lt;&lt; 15 overflows and won't compile.
	/// </summary>
	[Flags]
	internal enum PropertyDetailFlags
	{
		None = 0,
		IsReadOnly = 1 << 0,
		IsDependencyProperty = 1 << 1,
		IsValueEditable = 1 << 2,
		IsContent = 1 << 3,
		IsCollection = 1 << 4,
		IsEditableCollection = 1 << 5,
		IsDataTemplate = 1 << 6,
		IsDataTemplateSelector = 1 << 7,
		/// <summary>
		/// Combined mask; HasFlag needs both bits, so test with &amp; for either.
		/// </summary>
		IsDataTemplateOrSelector = IsDataTemplate | IsDataTemplateSelector,
		IsComplexType = 1 << 8,
		IsBindable = 1 << 9,
		IsSubHeader = 1 << 10, // subheader in the property panel, not exposed by metadata
		IsAttachedProperty = 1 << 11,
		IsDesignTimeValue = 1 << 12,
		IsStringContent = 1 << 13,
		IsLocalValueSet = 1 << 14,
		Error = 1 << 15, // the property could not be read or described
		Object = 1 << 16, // an object-typed property with a sibling {Name}Template: templated content
		ReadOnly = IsReadOnly,
		DependencyProperty = IsDependencyProperty,
		DesignTimeValue = IsDesignTimeValue
	}
}
