/*
 * Declares the constant base URIs and the owner and root-element fields of a nested data-template
 * builder class inside the generated resource class for the theme dictionary; no methods are
 * declared here.
 */
#pragma warning disable 1591
namespace Uno.UI.HotDesign.Chat.__Resources
{
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using XamlExpanded = global::Microsoft.UI.Xaml;
	using global::Microsoft.UI.Xaml.Controls;
	using global::System.Diagnostics.CodeAnalysis;
	partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
		[EditorBrowsable( EditorBrowsableState.Never ), CreateNewOnMetadataUpdate]
		public partial class __ResDicΞ24_DatTem 
		{
			/// <summary>
			/// The full base URI below is this prefix followed by Themes/Generic.xaml, so both
			/// constants point into the same package folder.
			/// </summary>
			[EditorBrowsable( EditorBrowsableState.Never )]
			private const string __baseUri_prefix_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/";
			[EditorBrowsable( EditorBrowsableState.Never )]
			private const string __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa = "ms-appx:///Uno.UI.HotDesign.Chat/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private XamlExpanded::UIElement __rootInstance;
		}
	}
}
