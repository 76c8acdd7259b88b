/*
 * Declares the base-URI constants and the two instance fields of a nested template class: the
 * ms-appx prefix for this package, the full URI of its Themes/Generic.xaml, the resource owner and
 * the root element. Because of CreateNewOnMetadataUpdate, .NET hot reload creates a new type when
 * this class changes instead of editing it in place.
 */
#pragma warning disable 108, 114
using Uno;
using Uno.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.UI.Text;
using Windows.Foundation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.UI.Core;


namespace Uno.UI.HotDesign.Previews.__Resources
{
		internal partial class __Generic_b915a3bf6137f9b8b289633309c9980f
		{
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
			public partial class __ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem
			{
				/// <summary>
				/// The full base URI below is this prefix followed by Themes/Generic.xaml.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/Themes/Generic.xaml";
				/// <summary>
				/// These instance fields default to null, while the constants above are shared by
				/// every instance.
				/// </summary>
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			}
		}
}
