/*
 * Describes System.ValueType for Uno data binding as an empty BindableType, with no base builder,
 * no activator and no properties.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_177
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build()
		=> Build(parent: null);

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
	{
		// When a parent is passed it is returned as it is; otherwise a new description is created
		// with the number zero and ValueType's Type. ValueType is abstract, so it could not have
		// an activator.
		var type = parent ??
			new global::Uno.UI.DataBinding.BindableType(0, typeof(global::System.ValueType));
		return type;
	}
}
