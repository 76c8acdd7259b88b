/*
 * Describes Uno.Themes.ThemeColors to the data-binding layer. Build(parent) reuses a caller's
 * BindableType or makes one, and adds a default-constructing activator only when it made one. It
 * then registers three properties read through getter methods and seven dependency properties. No
 * base builder is called first, so a fresh description gets only the entries added here, including
 * DataContext and TemplatedParent.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_182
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
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(10, typeof(global::Uno.Themes.ThemeColors));
			if (parent == null)
			{
				// This is skipped for a caller-supplied parent, so only the builder that created
				// the object decides how instances are made.
				bindableType.AddActivator(CreateInstance);
			}
				// Dispatcher, DispatcherQueue and IsStoreInitialized are registered by name, type
				// and getter with a null setter. Each getter casts the instance to ThemeColors,
				// and the null setter makes these properties read-only through this description.
				bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
				bindableType.AddProperty("DispatcherQueue", typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), GetDispatcherQueue, null);
				bindableType.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), GetIsStoreInitialized, null);
				bindableType.AddProperty(global::Uno.Themes.ThemeColors.PrimarySeedProperty);
				bindableType.AddProperty(global::Uno.Themes.ThemeColors.SecondarySeedProperty);
				bindableType.AddProperty(global::Uno.Themes.ThemeColors.TertiarySeedProperty);
				bindableType.AddProperty(global::Uno.Themes.ThemeColors.OverrideSourceProperty);
				bindableType.AddProperty(global::Uno.Themes.ThemeColors.OverrideDictionaryProperty);
				bindableType.AddProperty(global::Uno.Themes.ThemeColors.DataContextProperty);
				bindableType.AddProperty(global::Uno.Themes.ThemeColors.TemplatedParentProperty);
			return bindableType;
		}

		private static object CreateInstance()
		{
			return new global::Uno.Themes.ThemeColors();
		}

		private static object GetDispatcher(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The cast throws InvalidCastException when the instance is not a ThemeColors, and
			// precedence is ignored.
			return ((global::Uno.Themes.ThemeColors)instance).Dispatcher;
		}

		private static object GetDispatcherQueue(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.Themes.ThemeColors)instance).DispatcherQueue;
		}

		private static object GetIsStoreInitialized(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.Themes.ThemeColors)instance).IsStoreInitialized;
		}
	}
}
