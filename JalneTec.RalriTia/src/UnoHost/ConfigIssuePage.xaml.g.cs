using System.Runtime.CompilerServices;
using Windows.UI;
using JalneTec.RalriTia;
using JalneTec.RalriTia.Views;
using Uno.UI.Xaml;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Uno.UI;
using ___ThisNs__ = JalneTec.RalriTia.Views;

namespace JalneTec.RalriTia.UnoHost
{
	internal static class ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549XamlApplyExtensions
	{
		public delegate void XamlApplyHandler0(global::Microsoft.UI.Xaml.Controls.RowDefinition instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.RowDefinition ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.RowDefinition instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler1(global::Microsoft.UI.Xaml.Controls.TextBlock instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.TextBlock ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.TextBlock instance, XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.Controls.Grid instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Grid ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.Grid instance, XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler3(global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ColumnDefinition ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.ColumnDefinition instance, XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Setter instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Setter ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Setter instance, XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler5(global::Microsoft.UI.Xaml.Style instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Style ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Style instance, XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler6(global::Microsoft.UI.Xaml.Controls.ListView instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ListView ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.ListView instance, XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler7(global::Microsoft.UI.Xaml.Controls.StackPanel instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.StackPanel ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.StackPanel instance, XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler8(global::Microsoft.UI.Xaml.Controls.ScrollViewer instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.ScrollViewer ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.ScrollViewer instance, XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler9(global::Microsoft.UI.Xaml.Controls.Button instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Button ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.Button instance, XamlApplyHandler9 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler10(global::Microsoft.UI.Xaml.Controls.FontIcon instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.FontIcon ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.FontIcon instance, XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler11(global::JalneTec.RalriTia.Views.FooterControl instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::JalneTec.RalriTia.Views.FooterControl ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::JalneTec.RalriTia.Views.FooterControl instance, XamlApplyHandler11 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler12(global::Microsoft.UI.Xaml.Controls.Page instance);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		public static global::Microsoft.UI.Xaml.Controls.Page ConfigIssuePage_a3c41a4af7a17e63fb8012a2f18be549_XamlApply(this global::Microsoft.UI.Xaml.Controls.Page instance, XamlApplyHandler12 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
