/*
 * Describes SKSwapChainPanel to the Uno data-binding layer as a BindableType that holds an
 * activator and a set of named properties, each backed by a static accessor. Build() starts a new
 * description, while Build(parent) fills in one already created by a more derived type's builder.
 * Members of the base type come from MetadataBuilder_002, which runs before this file adds its own
 * properties. Every accessor casts the untyped instance back to SKSwapChainPanel and never reads
 * the precedence argument.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_166
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build()
		=> Build(parent: null);

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
	{
		// When a parent is passed it is reused unchanged, and the number and Type below are not
		// applied, so the description keeps the identity of the most derived type.
		var type = parent ??
			new global::Uno.UI.DataBinding.BindableType(112, typeof(global::SkiaSharp.Views.Windows.SKSwapChainPanel));
		// The same object is handed down so the base-type builder adds its members into it; that
		// builder gets a non-null parent and so adds no activator of its own.
		global::JalneTec.RalriTia.UnoHost.MetadataBuilder_002.Build(parent: type);
		// Only the outermost call attaches an activator, so the activator builds the type the
		// description was created for rather than one of its bases.
		if (parent == null)
		{
			type.AddActivator(CreateInstance);
		}
		// These first three properties get no setter, so binding can read them but has no write
		// path through this description.
		type.AddProperty("CanvasSize", typeof(global::SkiaSharp.SKSize), GetCanvasSize, null);
		type.AddProperty("GRContext", typeof(global::SkiaSharp.GRContext), GetGRContext, null);
		type.AddProperty("ContentsScale", typeof(double), GetContentsScale, null);
		type.AddProperty("DrawInBackground", typeof(bool), GetDrawInBackground, SetDrawInBackground);
		type.AddProperty("EnableRenderLoop", typeof(bool), GetEnableRenderLoop, SetEnableRenderLoop);
		return type;
	}

	/// <summary>
	/// Activator used only when this builder made the description; it returns a new panel typed as
	/// object.
	/// </summary>
	private static global::System.Object CreateInstance()
	{
		return new global::SkiaSharp.Views.Windows.SKSwapChainPanel();
	}

	/// <summary>
	/// The cast throws InvalidCastException if the instance is not an SKSwapChainPanel; the SKSize
	/// struct is boxed on return.
	/// </summary>
	private static global::System.Object GetCanvasSize(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKSwapChainPanel)instance;

		return that.CanvasSize;
	}

	private static global::System.Object GetGRContext(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKSwapChainPanel)instance;

		return that.GRContext;
	}

	private static global::System.Object GetContentsScale(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKSwapChainPanel)instance;

		return that.ContentsScale;
	}

	private static global::System.Object GetDrawInBackground(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKSwapChainPanel)instance;

		return that.DrawInBackground;
	}

	/// <summary>
	/// A null value is ignored and leaves the property as it was; any other value must be a boxed
	/// bool, or the unboxing cast throws.
	/// </summary>
	private static void SetDrawInBackground(
		global::System.Object instance,
		global::System.Object value,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKSwapChainPanel)instance;

		if(value != null)
		{
			that.DrawInBackground = (bool)value;
		}
	}

	private static global::System.Object GetEnableRenderLoop(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKSwapChainPanel)instance;

		return that.EnableRenderLoop;
	}

	/// <summary>
	/// Same null-skip and bool-unboxing rule as SetDrawInBackground.
	/// </summary>
	private static void SetEnableRenderLoop(
		global::System.Object instance,
		global::System.Object value,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::SkiaSharp.Views.Windows.SKSwapChainPanel)instance;

		if(value != null)
		{
			that.EnableRenderLoop = (bool)value;
		}
	}
}
