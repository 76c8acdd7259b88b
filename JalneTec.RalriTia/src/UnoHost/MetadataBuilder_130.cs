/*
 * Registers binding metadata for BoolToObjectConverter without calling any other builder. It
 * registers a constructor delegate only when it created the description, and adds three read-only
 * properties by name with getter delegates. TrueValue, FalseValue, DataContext and TemplatedParent
 * are added as dependency properties. MetadataBuilder_131 reuses it to fill the
 * BoolToVisibilityConverter description, where the activator step is skipped.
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
	
	internal static class MetadataBuilder_130
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var that = parent ?? new(7, typeof(global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter));
			// When MetadataBuilder_131 passes its own description, this step is skipped, so that
			// description gets the BoolToVisibilityConverter constructor instead of this one.
			if(parent == null)
			{
				that.AddActivator(CreateInstance);
			}

			// These three have null setters, so they are read-only entries whose values come from
			// the getters below.
			that.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			that.AddProperty("DispatcherQueue", typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), GetDispatcherQueue, null);
			that.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), GetIsStoreInitialized, null);
			// TrueValue and FalseValue are registered by DependencyProperty object, so they need
			// no accessor methods in this class.
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter.TrueValueProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter.FalseValueProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter.DataContextProperty);
			that.AddProperty(global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter.TemplatedParentProperty);

			return that;
		}
	
		private static object CreateInstance() => new global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter();
		/// <summary>
		/// The cast throws InvalidCastException for an instance that is not a
		/// BoolToObjectConverter; the precedence argument is ignored.
		/// </summary>
		private static object GetDispatcher(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter)instance).Dispatcher;
		}
		private static object GetDispatcherQueue(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter)instance).DispatcherQueue;
		}
		private static object GetIsStoreInitialized(object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::CommunityToolkit.WinUI.UI.Converters.BoolToObjectConverter)instance).IsStoreInitialized;
		}
	}
}
