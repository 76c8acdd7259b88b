/*
 * Describes SKXamlCanvas for Uno data binding as a BindableType. Build(parent) chains to
 * MetadataBuilder_168 (Canvas) so the base members go in first, attaches an activator only on a
 * top-level build, and then adds three named properties with static accessors. Only
 * IgnorePixelScaling can be written; the other two are read-only.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_167
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build()
		=> Build(parent: null);

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
	{
		// If a derived builder passes its description in, that object is extended rather than
		// replaced, and this builder's number and Type are not used.
		var type = parent ??
			new global::Uno.UI.DataBinding.BindableType(114, typeof(global::SkiaSharp.Views.Windows.SKXamlCanvas));
		// The base builder receives a non-null parent, so it adds Canvas members and its three
		// attached properties but no activator.
		global::JalneTec.RalriTia.UnoHost.MetadataBuilder_168.Build(parent: type);
		if (parent == null)
		{
			type.AddActivator(CreateInstance);
		}
		// No setter is supplied for CanvasSize or Dpi; getters box the SKSize and double values.
		type.AddProperty("CanvasSize", typeof(global::SkiaSharp.SKSize), GetCanvasSize, null);
		type.AddProperty("IgnorePixelScaling", typeof(bool), GetIgnorePixelScaling, SetIgnorePixelScaling);
		type.AddProperty("Dpi", typeof(double), GetDpi, null);
		return type;
	}

	private static global::System.Object CreateInstance()
	{
		return new global::SkiaSharp.Views.Windows.SKXamlCanvas();
	}

	private static global::System.Object GetCanvasSize(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKXamlCanvas)instance;

		return that.CanvasSize;
	}

	private static global::System.Object GetIgnorePixelScaling(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKXamlCanvas)instance;

		return that.IgnorePixelScaling;
	}

	/// <summary>
	/// A null value leaves IgnorePixelScaling unchanged; a value that is not a boxed bool makes the
	/// unboxing cast throw.
	/// </summary>
	private static void SetIgnorePixelScaling(
		global::System.Object instance,
		global::System.Object value,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKXamlCanvas)instance;

		if(value != null)
		{
			that.IgnorePixelScaling = (bool)value;
		}
	}

	private static global::System.Object GetDpi(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKXamlCanvas)instance;

		return that.Dpi;
	}
}
