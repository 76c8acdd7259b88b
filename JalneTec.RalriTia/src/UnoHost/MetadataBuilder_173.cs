/*
 * Describes FlyoutBase for Uno data binding and is the end of the flyout builder chain, so it
 * calls no further base builder. It adds six named CLR properties with static accessors and then a
 * longer run of DependencyProperty registrations that need no accessors. It never attaches an
 * activator, even when called without a parent, so a description built here on its own cannot
 * create instances. Accessors cast the untyped instance to FlyoutBase, which throws
 * InvalidCastException for any other type, and they never read the precedence argument.
 */
using System;

namespace JalneTec.RalriTia.UnoHost;

static class MetadataBuilder_173
{
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build()
		=> Build(parent: null);

	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
	internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
	{
		// Unlike the other builders in this group, there is no base builder call and no activator
		// step; the description gets only the members listed below.
		var type = parent ??
			new global::Uno.UI.DataBinding.BindableType(21, typeof(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase));
		// Only UseNativePopup and XamlRoot get setters; the other four named properties are
		// registered with a null setter and are read-only through this description.
		type.AddProperty("IsConstrainedToRootBounds", typeof(bool), GetIsConstrainedToRootBounds, null);
		type.AddProperty("UseNativePopup", typeof(bool), GetUseNativePopup, SetUseNativePopup);
		type.AddProperty("XamlRoot", typeof(global::Microsoft.UI.Xaml.XamlRoot), GetXamlRoot, SetXamlRoot);
		type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
		type.AddProperty("DispatcherQueue", typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), GetDispatcherQueue, null);
		type.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
		// From here on, properties are registered by their DependencyProperty objects, which carry
		// their own read and write path, so no accessors are written for them.
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.AreOpenCloseAnimationsEnabledProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.ElementSoundModeProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.ShouldConstrainToRootBoundsProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.SystemBackdropProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.TargetProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.IsOpenProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.PlacementProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.LightDismissOverlayModeProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.OverlayInputPassThroughElementProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.AllowFocusWhenDisabledProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.AllowFocusOnInteractionProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.ShowModeProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.InputDevicePrefersPrimaryCommandsProperty);
		// AttachedFlyout is registered the same way as the instance properties above.
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.AttachedFlyoutProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.DataContextProperty);
		type.AddProperty(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase.TemplatedParentProperty);
		return type;
	}

	private static global::System.Object GetIsConstrainedToRootBounds(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		// The cast is unchecked in the sense that a wrong instance type surfaces as
		// InvalidCastException, not as a null result.
		var that = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)instance;

		return that.IsConstrainedToRootBounds;
	}

	private static global::System.Object GetUseNativePopup(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)instance;

		return that.UseNativePopup;
	}

	/// <summary>
	/// A null value is skipped so the property keeps its current value; any other value must be a
	/// boxed bool, or the unboxing cast throws.
	/// </summary>
	private static void SetUseNativePopup(
		global::System.Object instance,
		global::System.Object value,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)instance;

		if(value != null)
		{
			that.UseNativePopup = (bool)value;
		}
	}

	private static global::System.Object GetXamlRoot(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)instance;

		return that.XamlRoot;
	}

	/// <summary>
	/// Unlike the bool setters there is no null check: a null value is cast without error and
	/// assigned, and a value of any other type makes the cast throw.
	/// </summary>
	private static void SetXamlRoot(
		global::System.Object instance,
		global::System.Object value,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)instance;

		that.XamlRoot = (global::Microsoft.UI.Xaml.XamlRoot)value;
	}

	/// <summary>
	/// Read-only accessor; the result is returned typed as object with no conversion.
	/// </summary>
	private static global::System.Object GetDispatcher(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)instance;

		return that.Dispatcher;
	}

	private static global::System.Object GetDispatcherQueue(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)instance;

		return that.DispatcherQueue;
	}

	/// <summary>
	/// IsStoreInitialized is a bool, so the getter boxes it on return.
	/// </summary>
	private static global::System.Object GetIsStoreInitialized(
		global::System.Object instance,
		global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence
	)
	{
		var that = (global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase)instance;

		return that.IsStoreInitialized;
	}
}
