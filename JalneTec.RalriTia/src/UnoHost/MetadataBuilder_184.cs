/*
 * Describes Uno.Toolkit.UI.Shadow to the data-binding layer with a default-constructing activator.
 * It also registers three properties read through getter methods and nine dependency properties
 * covering offsets, color, opacity, blur and spread, plus DataContext and TemplatedParent.
 * Build(parent) calls no base builder, so a fresh description gets only the entries added here.
 * With a parent supplied, the entries are appended to it and the activator is left to that caller.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_184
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
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(12, typeof(global::Uno.Toolkit.UI.Shadow));
			if (parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
				// Each of these three is registered by name, type and getter with a null setter,
				// so it can be read but not set through this description.
				bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
				bindableType.AddProperty("DispatcherQueue", typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), GetDispatcherQueue, null);
				bindableType.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), GetIsStoreInitialized, null);
				// Dependency properties are passed as objects, so their values are reached without
				// getters in this class.
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.IsInnerProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.OffsetXProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.OffsetYProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.ColorProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.OpacityProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.BlurRadiusProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.SpreadProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.DataContextProperty);
				bindableType.AddProperty(global::Uno.Toolkit.UI.Shadow.TemplatedParentProperty);
			return bindableType;
		}

		private static object CreateInstance()
		{
			return new global::Uno.Toolkit.UI.Shadow();
		}

		private static object GetDispatcher(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// An instance that is not a Shadow throws InvalidCastException, and precedence is not
			// used.
			return ((global::Uno.Toolkit.UI.Shadow)instance).Dispatcher;
		}

		private static object GetDispatcherQueue(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.Toolkit.UI.Shadow)instance).DispatcherQueue;
		}

		private static object GetIsStoreInitialized(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.Toolkit.UI.Shadow)instance).IsStoreInitialized;
		}
	}
}
