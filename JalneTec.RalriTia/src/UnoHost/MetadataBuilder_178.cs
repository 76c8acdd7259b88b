/*
 * Describes Windows.Foundation.Rect to the data-binding layer as a type that can be created with
 * its default value and exposes nine read-only properties. Build(parent) reuses a caller's
 * BindableType or makes a new one. It runs MetadataBuilder_177 on that object first and then
 * appends the Rect properties, so the members from that call are added before these. Each getter
 * unboxes the instance, returns one Rect property boxed, and ignores the precedence argument.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class MetadataBuilder_178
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
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(9, typeof(global::Windows.Foundation.Rect));
			global::JalneTec.RalriTia.UnoHost.MetadataBuilder_177.Build(bindableType);
			// A caller-supplied parent keeps its own activator; only a fresh description gets
			// CreateInstance.
			if (parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
				// Every property gets a getter and a null setter, so through this description the
				// values can be read but not written.
				bindableType.AddProperty("X", typeof(global::System.Double), GetX, null);
				bindableType.AddProperty("Y", typeof(global::System.Double), GetY, null);
				bindableType.AddProperty("Width", typeof(global::System.Double), GetWidth, null);
				bindableType.AddProperty("Height", typeof(global::System.Double), GetHeight, null);
				// Left, Top, Right and Bottom are edges computed from the stored fields. For a
				// Rect at X 10 and Y 20 with Width 30 and Height 40, Right reads 40 and Bottom
				// reads 60.
				bindableType.AddProperty("Left", typeof(global::System.Double), GetLeft, null);
				bindableType.AddProperty("Top", typeof(global::System.Double), GetTop, null);
				bindableType.AddProperty("Right", typeof(global::System.Double), GetRight, null);
				bindableType.AddProperty("Bottom", typeof(global::System.Double), GetBottom, null);
				bindableType.AddProperty("IsEmpty", typeof(global::System.Boolean), GetIsEmpty, null);
			return bindableType;
		}

		private static object CreateInstance()
		{
			// new Rect() yields X, Y, Width and Height all 0.
			return new global::Windows.Foundation.Rect();
		}

		private static object GetX(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The cast is an unboxing conversion, so an instance that is not a boxed Rect throws
			// InvalidCastException.
			return ((global::Windows.Foundation.Rect)instance).X;
		}

		private static object GetY(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Rect)instance).Y;
		}

		private static object GetWidth(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Rect)instance).Width;
		}

		private static object GetHeight(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Rect)instance).Height;
		}

		private static object GetLeft(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Rect)instance).Left;
		}

		private static object GetTop(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Rect)instance).Top;
		}

		private static object GetRight(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Rect)instance).Right;
		}

		private static object GetBottom(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Rect)instance).Bottom;
		}

		private static object GetIsEmpty(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Windows.Foundation.Rect)instance).IsEmpty;
		}
	}
}
