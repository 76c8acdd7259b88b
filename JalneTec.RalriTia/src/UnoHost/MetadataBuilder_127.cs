/*
 * Registers binding metadata for SurfaceDialOptions without calling any other builder. Eight
 * writable plain properties are added by name with getter and setter delegates, and three
 * read-only ones with a getter and a null setter. DataContext and TemplatedParent are added as
 * dependency properties. Every accessor below has the same shape: it casts the untyped instance to
 * SurfaceDialOptions, reads or writes one property, and ignores the precedence argument. Setters
 * do nothing on a null value and unbox directly, so a boxed value of another type makes the cast
 * throw.
 */
namespace JalneTec.RalriTia.UnoHost
{
	using global::System;
	using global::System.CodeDom.Compiler;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::Uno;
	using global::Uno.Extensions;
	using global::Uno.UI.DataBinding;
	using global::Microsoft.UI.Xaml.Media;
	
	internal static class MetadataBuilder_127
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// This builder calls no other builder, so the members below are the only ones it
			// contributes.
			var that = parent ?? new(13, typeof(global::CommunityToolkit.WinUI.UI.SurfaceDialOptions));
			if(parent == null)
			{
				that.AddActivator(CreateInstance);
			}

			// Each name-based entry pairs a name and a declared type with two delegates from
			// below. The compiler does not tie the name string to the delegates, so renaming a
			// property means updating both.
			that.AddProperty("Icon", typeof(global::Windows.UI.Input.RadialControllerMenuKnownIcon), GetIcon, SetIcon);
			that.AddProperty("StepValue", typeof(global::System.Double), GetStepValue, SetStepValue);
			that.AddProperty("EnableHapticFeedback", typeof(global::System.Boolean), GetEnableHapticFeedback, SetEnableHapticFeedback);
			that.AddProperty("RotationResolutionInDegrees", typeof(global::System.Double), GetRotationResolutionInDegrees, SetRotationResolutionInDegrees);
			that.AddProperty("MinValue", typeof(global::System.Double), GetMinValue, SetMinValue);
			that.AddProperty("MaxValue", typeof(global::System.Double), GetMaxValue, SetMaxValue);
			that.AddProperty("EnableTapToNextControl", typeof(global::System.Boolean), GetEnableTapToNextControl, SetEnableTapToNextControl);
			that.AddProperty("EnableMinMaxValue", typeof(global::System.Boolean), GetEnableMinMaxValue, SetEnableMinMaxValue);
			// Dispatcher, DispatcherQueue and IsStoreInitialized get null setters, so these three
			// entries can be read but offer no write path.
			that.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			that.AddProperty("DispatcherQueue", typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), GetDispatcherQueue, null);
			that.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), GetIsStoreInitialized, null);
			// DataContext and TemplatedParent are added through their DependencyProperty objects
			// instead of accessor delegates.
			that.AddProperty(global::CommunityToolkit.WinUI.UI.SurfaceDialOptions.DataContextProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.SurfaceDialOptions.TemplatedParentProperty);

			return that;
		}
	
		private static object CreateInstance() => new global::CommunityToolkit.WinUI.UI.SurfaceDialOptions();
		/// <summary>
		/// Returns the enum value boxed as object; the precedence argument fits the delegate shape
		/// but is not used.
		/// </summary>
		private static object GetIcon(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).Icon;
		}
		private static void SetIcon(object instance, object? value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			// A null value is skipped rather than assigned, because unboxing null to this
			// non-nullable enum would throw; clearing the value through this setter therefore
			// leaves the current icon in place.
			if (value != null)
			{
				((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).Icon = (global::Windows.UI.Input.RadialControllerMenuKnownIcon)value;
			}
		}
		/// <summary>
		/// Like every getter here, the cast throws InvalidCastException if the instance is not a
		/// SurfaceDialOptions.
		/// </summary>
		private static object GetStepValue(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).StepValue;
		}
		private static void SetStepValue(object instance, object? value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			// Unboxing needs an exact double: a boxed int 5 throws InvalidCastException here,
			// while a boxed 5.0 is stored as 5.
			if (value != null)
			{
				((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).StepValue = (double)value;
			}
		}
		private static object GetEnableHapticFeedback(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).EnableHapticFeedback;
		}
		private static void SetEnableHapticFeedback(object instance, object? value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			// Null is skipped, and a boxed bool is required, so a string such as "true" would fail
			// the cast.
			if (value != null)
			{
				((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).EnableHapticFeedback = (bool)value;
			}
		}
		private static object GetRotationResolutionInDegrees(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).RotationResolutionInDegrees;
		}
		private static void SetRotationResolutionInDegrees(object instance, object? value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			// Same null and exact-type rule as SetStepValue; this setter does no range check, so
			// any double, including negative values, reaches the property.
			if (value != null)
			{
				((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).RotationResolutionInDegrees = (double)value;
			}
		}
		private static object GetMinValue(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).MinValue;
		}
		private static void SetMinValue(object instance, object? value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			// Sets MinValue without comparing it to MaxValue; any ordering between the two is left
			// to the property itself.
			if (value != null)
			{
				((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).MinValue = (double)value;
			}
		}
		private static object GetMaxValue(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).MaxValue;
		}
		private static void SetMaxValue(object instance, object? value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			if (value != null)
			{
				((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).MaxValue = (double)value;
			}
		}
		private static object GetEnableTapToNextControl(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).EnableTapToNextControl;
		}
		private static void SetEnableTapToNextControl(object instance, object? value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			if (value != null)
			{
				((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).EnableTapToNextControl = (bool)value;
			}
		}
		private static object GetEnableMinMaxValue(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).EnableMinMaxValue;
		}
		private static void SetEnableMinMaxValue(object instance, object? value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			if (value != null)
			{
				((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).EnableMinMaxValue = (bool)value;
			}
		}
		/// <summary>
		/// Getter only; there is no matching setter, which is why its registration above passes
		/// null.
		/// </summary>
		private static object GetDispatcher(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).Dispatcher;
		}
		private static object GetDispatcherQueue(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).DispatcherQueue;
		}
		/// <summary>
		/// Returns IsStoreInitialized as a boxed bool; read-only like the dispatcher getters.
		/// </summary>
		private static object GetIsStoreInitialized(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.SurfaceDialOptions)instance).IsStoreInitialized;
		}
	}
}
