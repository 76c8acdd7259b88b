/*
 * Describes Uno.Toolkit.UI.SelectorExtensions to the data-binding layer as two dependency
 * properties, PipsPager and SelectionOffset. Build(parent) calls no base builder and registers no
 * activator, so the description offers these two properties and no way to construct an instance. A
 * supplied parent gets the two properties appended and is returned.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_186
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[UnconditionalSuppressMessage("Trimming", "IL2026",
			Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111",
			Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(0, typeof(global::Uno.Toolkit.UI.SelectorExtensions));
				bindableType.AddProperty(global::Uno.Toolkit.UI.SelectorExtensions.PipsPagerProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.SelectorExtensions.SelectionOffsetProperty);
			return bindableType;
		}
    }
}
