/*
 * Describes Windows.Foundation.Size to the data-binding layer with an activator that returns a
 * default Size and with read-only IsEmpty, Height and Width. Build(parent) first lets
 * MetadataBuilder_177 add its members to the same BindableType. It adds the activator only when it
 * created that object itself, so a caller passing its own parent keeps control of how instances
 * are made.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_179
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
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(3, typeof(global::Windows.Foundation.Size));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_177.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
				// The three properties are registered with getters only. Each getter unboxes the
				// instance as a Size, boxes the result and does not consult precedence.
				bindableType.AddProperty("IsEmpty", typeof(global::System.Boolean), GetIsEmpty, null);
				bindableType.AddProperty("Height", typeof(global::System.Double), GetHeight, null);
				bindableType.AddProperty("Width", typeof(global::System.Double), GetWidth, null);
			return bindableType;
		}

		private static object CreateInstance()
		{
			// A default Size has Width 0 and Height 0.
			return new global::Windows.Foundation.Size();
		}

		private static object GetIsEmpty(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Size)instance).IsEmpty;
		}

		private static object GetHeight(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Size)instance).Height;
		}

		private static object GetWidth(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Size)instance).Width;
		}
	}
}
