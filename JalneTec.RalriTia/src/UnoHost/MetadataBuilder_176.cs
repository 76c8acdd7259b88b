/*
 * Describes Windows.Foundation.Point to the data-binding layer. The description can create a
 * default Point and can read X and Y as doubles, with no setters. Build() starts a fresh
 * description. Build(parent) fills one that a caller supplies, after MetadataBuilder_177 has added
 * its members to it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_176
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			// Null makes the overload below create the BindableType and register the activator.
			return Build(null);
		}

		[UnconditionalSuppressMessage("Trimming", "IL2026",
			Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111",
			Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(2, typeof(global::Windows.Foundation.Point));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_177.Build(bindableType);
			// Only a builder that made the object adds the activator, so a passed-in parent keeps
			// its own activator while still gaining X and Y.
			if (parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
				bindableType.AddProperty("X", typeof(global::System.Double), GetX, null);
				bindableType.AddProperty("Y", typeof(global::System.Double), GetY, null);
			return bindableType;
		}

		private static object CreateInstance()
		{
			return new global::Windows.Foundation.Point();
		}

		private static object GetX(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Point)instance).X;
		}

		private static object GetY(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Point)instance).Y;
		}
	}
}
