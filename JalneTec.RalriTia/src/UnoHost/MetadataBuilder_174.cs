/*
 * Describes FrameView for Uno data binding. Build(parent) hands the description to
 * MetadataBuilder_170 for the UserControl members, adds a FrameView activator only on a top-level
 * build, and then registers Navigator as a read-only property backed by a static getter.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_174
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build()
		=> Build(parent: null);

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
	{
		// An incoming parent is extended in place; only a top-level call creates a new description
		// with FrameView's Type.
		var type = parent ??
			new global::Uno.UI.DataBinding.BindableType(136, typeof(global::Uno.Extensions.Navigation.UI.Controls.FrameView));
		global::JalneTec.RalriTia.UnoHost.MetadataBuilder_170.Build(parent: type);
		if (parent == null)
		{
			type.AddActivator(CreateInstance);
		}
		// No setter is supplied, so Navigator can be read through binding but has no write path.
		type.AddProperty("Navigator", typeof(global::Uno.Extensions.Navigation.INavigator), GetNavigator, null);
		return type;
	}

	private static global::System.Object CreateInstance()
	{
		return new global::Uno.Extensions.Navigation.UI.Controls.FrameView();
	}

	/// <summary>
	/// Casts the instance to FrameView, which throws InvalidCastException for any other type, and
	/// returns Navigator unchanged, including null; the precedence argument is not read.
	/// </summary>
	private static global::System.Object GetNavigator(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::Uno.Extensions.Navigation.UI.Controls.FrameView)instance;

		return that.Navigator;
	}
}
