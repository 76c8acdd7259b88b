/*
 * Builds the editor's whole element tree in code. The tree is a root grid with merged resource
 * dictionaries, a header with a tab bar and reset button, a main area with a value editor and a
 * scrollable binding form, and a teaching tip. Each element gets IsParsing and its children, then
 * passes through an apply handler that usually sets its base URI and calls CreationComplete.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using WindowsF=global::Microsoft.UI.Xaml;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Uno;
using Uno.Foundation.Logging;
using Uno.UI;
using Uno.UI.Xaml;
using Uno.UI.Xaml.Core;
using Uno.UI.Xaml.Controls;
using Uno.UI.Xaml.Input;
using Uno.UI.Xaml.Markup;
using Uno.UI.Xaml.Media;
using Uno.UI.Xaml.Media.Animation;
using Uno.UI.Xaml.Navigation;
using Uno.UI.Xaml.Media;
using Uno.Diagnostics.Eventing;
using Uno.UI.Xaml.Input;
using Microsoft.UI.Xaml.Input;
using global::Windows.UI.Core;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Imaging;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Markup;
using global::Microsoft.UI.Xaml.Navigation;
using global::Microsoft.UI.Xaml.Shapes;
using global::Windows.UI;
using global::Windows.UI.Text;
using global::Windows.UI.Core;
using _View = global::Microsoft.UI.Xaml.Controls.Control;
using _ListViewBase = global::Microsoft.UI.Xaml.Controls.ListViewBase;
// Disable 'field is never assigned' warnings in this file, because they are generated
// for every field with [Optional] annotation in UWP.
#pragma warning disable 0169

#pragma warning disable 105 // Using directive appeared previously in this namespace

#pragma warning disable 114

#pragma warning disable 1998

#pragma warning disable 219
namespace Uno.UI.HotDesign.PropertyGrid
{
	internal sealed partial class AdvancedPropertyEditor : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// The name scope is set before any element is built. Each inner tree is finished before it
		/// is attached, so the root content is set only once the full tree exists. Bindings is
		/// created last, and Loading is hooked to __UpdateBindingsAndResources.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		private void InitializeComponent()
		{
			global::Microsoft.UI.Xaml.NameScope.SetNameScope(this, __nameScope);
			var __that = this;

			IsParsing = true;

			var __Grid2 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true };

			__Grid2.Resources.MergedDictionaries.Add(new global::Microsoft.UI.Xaml.Controls.XamlControlsResources());

			__Grid2.Resources.MergedDictionaries.Add(Uno.UI.ResourceResolver.RetrieveDictionaryForSource("ms-appx:///Uno.UI.HotDesign.Client.Core/Themes/Generic.xaml" , "AdvancedPropertyEditor.xaml"));
			__Grid2.Resources["InputMargin"] = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Thickness(0,6D,0D,6D));
			__Grid2.Resources["InputHeight"] = GlobalStaticResources.__PreserveProperties(32D);
			__Grid2.Resources["TreeViewItemDataTemplate"] = new Uno.UI.Xaml.WeakResourceInitializer(this, owner => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(owner, Build_UseConΞ0_Gri_ResΞ0_ResDicΞ2_DatTem)));

			__Grid2.Resources["HD_FlyoutLabelTextBlockStyle"] = new Uno.UI.Xaml.WeakResourceInitializer(this, __that._getResource_91_13);

			__Grid2.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) });

			__Grid2.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) });

			__Grid2.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){ IsParsing = true, Name = "BorderHeader", BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0,1D,0D,0D), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Height = 1D},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler2(__that._XamlApplyHandler_14_91_425_56))));

			__Grid2.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){ IsParsing = true, Name = "BorderBottom", BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0,1D,0D,0D), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Height = 1D},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler2(__that._XamlApplyHandler_15_91_427_63))));

			var __Grid2_Children2 = __Grid2.Children;

			var __Grid3 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true, Name = "GridHeaderButtons", VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Margin = new global::Microsoft.UI.Xaml.Thickness(0,0,0D,4D)};

			__Grid3.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) });

			__Grid3.ColumnDefinitions.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)}));

			__Grid3.ColumnDefinitions.Add(GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)}));

			var __Grid3_Children3 = __Grid3.Children;

			var __TabBar4 = new global::Uno.Toolkit.UI.TabBar(){ IsParsing = true, Name = "SourcesListView", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, Margin = new global::Microsoft.UI.Xaml.Thickness(16,12D)};

			__TabBar4.ItemsPanel = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate(this, Build_UseConΞ0_GriΞ2_GriΞ0_TabBar_ItePanΞ0_ItePanTem));

			__TabBar4.ItemTemplate = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(this, Build_UseConΞ0_GriΞ2_GriΞ0_TabBar_IteTemΞ0_DatTem));

			__Grid3_Children3.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__TabBar4,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler4(__that._XamlApplyHandler_28_104_179_143))));

			var __Button7 = new global::Microsoft.UI.Xaml.Controls.Button(){ IsParsing = true};
			__Button7.Resources.ThemeDictionaries["Dark"] = new Uno.UI.Xaml.WeakResourceInitializer(this, owner => { var __dict = new global::Microsoft.UI.Xaml.ResourceDictionary(); __dict["UnoElevationBorderOverlayBrush"] =   new Uno.UI.Xaml.WeakResourceInitializer(owner, _ => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(){ Color = global::Microsoft.UI.Colors.Transparent}));return __dict; });__Button7.Resources.ThemeDictionaries["Light"] = new Uno.UI.Xaml.WeakResourceInitializer(this, owner => { var __dict = new global::Microsoft.UI.Xaml.ResourceDictionary(); __dict["UnoElevationBorderOverlayBrush"] =   new Uno.UI.Xaml.WeakResourceInitializer(owner, _ => GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Media.SolidColorBrush(){ Color = global::Microsoft.UI.Colors.Transparent}));return __dict; });
			__Button7.Name = "ResetAdvButton";
			__Button7.BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0D,0D,0D,0D);
			__Button7.BorderBrush = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent);
			__Button7.Width = 64D;
			__Button7.Margin = new global::Microsoft.UI.Xaml.Thickness(0,0D,16D,0D);
			__Button7.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right;
			__Button7.VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center;

			var __StackPanel8 = new global::Microsoft.UI.Xaml.Controls.StackPanel(){ IsParsing = true, Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, Spacing = 8D};

			__StackPanel8.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon(){ IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, Margin = new global::Microsoft.UI.Xaml.Thickness(0,-4D)},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler5(__that._XamlApplyHandler_39_179_1407_34))));

			__Button7.Content = GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__StackPanel8,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler6((__p1) =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			)));

			__Grid3_Children3.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Button7,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler7(__that._XamlApplyHandler_41_178_1474_20))));

			__Grid2_Children2.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid3,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8(__that._XamlApplyHandler_94_91_494_24))));

			var __Grid2_Children5 = __Grid2.Children;

			var __Grid6 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true, Name = "GridMainArea", MinHeight = 139D};

			var __Grid7 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true, Name = "ValueGrid", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};

			var __Grid8 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(16D)};

			__Grid8.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.ContentControl(){ IsParsing = true, Name = "ValueEditorControl", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch, VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler11(__that._XamlApplyHandler_53_288_1934_38))));

			__Grid8.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "MarkupExpressionTextBlock", TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_92_289_2278_37))));

			__Grid7.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid8,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8((__p1) =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			))));

			__Grid6.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid7,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8(__that._XamlApplyHandler_90_284_1890_26))));

			var __Grid6_Children1 = __Grid6.Children;

			var __ContentControl9 = new global::Microsoft.UI.Xaml.Controls.ContentControl(){ IsParsing = true, Name = "BindingGridContent", HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, IsEnabled = true};

			var __Grid10 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true, MaxHeight = 216D};

			var __Grid10_Children1 = __Grid10.Children;

			var __ScrollViewer11 = new global::Microsoft.UI.Xaml.Controls.ScrollViewer(){ IsParsing = true};

			var __Grid12 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true, Name = "BindingGrid", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};

			__Grid12.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) });

			__Grid12.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) });

			__Grid12.Margin = new global::Microsoft.UI.Xaml.Thickness(23,10D,24D,16D);

			var __Grid12_Children3 = __Grid12.Children;

			var __Grid14 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true};

			__Grid14.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(90D, global::Microsoft.UI.Xaml.GridUnitType.Pixel)});

			__Grid14.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)});

			__Grid14.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)});

			__Grid14.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid14.HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch;

			__Grid14.ColumnSpacing = 16D;

			var __Grid14_Children6 = __Grid14.Children;

			__Grid14_Children6.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Text = "Type"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_123_369_7209_43))));

			__Grid14_Children6.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.ComboBox(){ IsParsing = true, Name = "ItemsControlBindingAutoSuggestBox", PlaceholderText = "Binding", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, ItemTemplate = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(this, Build_UseConΞ0_GriΞ3_GriΞ1_ConConΞ0_GriΞ0_ScrVieΞ0_GriΞ0_GriΞ1_ComBox_IteTemΞ0_DatTem))},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler13(__that._XamlApplyHandler_127_360_7312_54))));

			var __Grid14_Children7 = __Grid14.Children;

			var __StackPanel15 = new global::Microsoft.UI.Xaml.Controls.StackPanel(){ IsParsing = true, Name = "PathComboBoxWarningMessage", Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal, Spacing = 5D, Margin = new global::Microsoft.UI.Xaml.Thickness(7,-3D,0D,5D), Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};

			__StackPanel15.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon(){ IsParsing = true, Width = 13D, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler5(__that._XamlApplyHandler_PathComboBoxWarningIcon))));

			__StackPanel15.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Text = "Only available inside an ItemsControl"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_PathComboBoxWarningText))));

			__Grid14_Children7.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__StackPanel15,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler6(__that._XamlApplyHandler_150_388_8066_357))));

			__Grid12_Children3.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid14,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8((__p1) =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			))));

			var __Grid12_Children9 = __Grid12.Children;

			var __ContentControl17 = new global::Microsoft.UI.Xaml.Controls.ContentControl(){ IsParsing = true, Name = "BindingContentControl", HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch};

			var __Grid18 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true};

			__Grid18.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(90D, global::Microsoft.UI.Xaml.GridUnitType.Pixel)});

			__Grid18.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)});

			__Grid18.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid18.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid18.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid18.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid18.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid18.ColumnSpacing = 16D;

			var __Grid18_Children7 = __Grid18.Children;

			__Grid18_Children7.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "AncestorTypeTextBlock", Text = "Ancestor Type", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_165_422_7895_42))));

			__Grid18_Children7.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.AutoSuggestBox(){ IsParsing = true, Name = "AncestorTypeAutoSuggestBox", QueryIcon = new global::Microsoft.UI.Xaml.Controls.SymbolIcon(){ Symbol = global::Microsoft.UI.Xaml.Controls.Symbol.Find}, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set", UpdateTextOnSelect = true, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler14(__that._XamlApplyHandler_166_418_8518_45))));

			var __Grid18_Children9 = __Grid18.Children;

			var __StackPanel19 = new global::Microsoft.UI.Xaml.Controls.StackPanel(){ IsParsing = true, Name = "AncestorTypeAutoSuggestBoxMessage", Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal, Spacing = 5D, Margin = new global::Microsoft.UI.Xaml.Thickness(7,-3D,0D,5D), Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed};

			__StackPanel19.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon(){ IsParsing = true, Width = 13D, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler5(__that._XamlApplyHandler_179_446_11186_30))));

			__StackPanel19.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "MissingAncestorTypeMessageTextBlock", Text = "Type must be set"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_187_470_11636_33))));

			__Grid18_Children9.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__StackPanel19,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler6(__that._XamlApplyHandler_178_424_8680_701))));

			__Grid18_Children9.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Text = "Path"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_190_427_8812_40))));

			__Grid18_Children9.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "MissingDataTypeMessage", Margin = new global::Microsoft.UI.Xaml.Thickness(0D,12D,0D,12D), Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Text = "Missing x:DataType for DataTemplate"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_192_431_8930_34))));

			var __Grid18_Children14 = __Grid18.Children;

			var __Grid20 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true, Name = "PathEditionGrid"};

			__Grid20.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)});

			__Grid20.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)});

			var __Grid20_Children2 = __Grid20.Children;

			var __Grid21 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true};

			var __Grid21_Children = __Grid21.Children;

			var __Grid22 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true, Name = "SelectedItemGrid"};

			__Grid22.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBox(){ IsParsing = true, Name = "SelectedItemTextBoxXBind", IsReadOnly = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler15(__that._XamlApplyHandler_199_508_9007_45))));

			__Grid22.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBox(){ IsParsing = true, Name = "SelectedItemTextBox", VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler15(__that._XamlApplyHandler_210_523_9452_33))));

			__Grid22.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border(){ IsParsing = true, Name = "ValidationBorder", BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0D,0D,0D,2D), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler2(__that._XamlApplyHandler_224_532_10876_31))));

			__Grid21_Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid22,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8(__that._XamlApplyHandler_197_506_8857_690))));

			__Grid21_Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.FontIcon(){ IsParsing = true, Name = "PathChevron", Glyph = "\uE0E5", FontSize = 12D, Width = 24D, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler17(__that._XamlApplyHandler_234_558_11344_33))));

			__Grid20_Children2.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid21,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8((__p1) =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			))));

			var __StackPanel23 = new global::Microsoft.UI.Xaml.Controls.StackPanel(){ IsParsing = true, Name = "PathEditorMessage", Margin = new global::Microsoft.UI.Xaml.Thickness(8D,4D,0D,0D), Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal};

			__StackPanel23.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon(){ IsParsing = true, Name = "MismatchPathIcon", Width = 13D, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler5(__that._XamlApplyHandler_243_584_12149_30))));

			__StackPanel23.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "MismatchTextBlock", Text = "Binding type mismatch", Margin = new global::Microsoft.UI.Xaml.Thickness(4D,0D)},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_253_604_12423_29))));

			__StackPanel23.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TeachingTip(){ IsParsing = true, Width = 330D, Padding = new global::Microsoft.UI.Xaml.Thickness(0D), PreferredPlacement = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Bottom, Title = "Caution", Content = GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Text = "Selected value type does not match expected type for this target or data context is missing.", TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, Margin = new global::Microsoft.UI.Xaml.Thickness(0D,0D,12D,0D), TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.WordEllipsis},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_272_609_12557_34)))},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler20(__that._XamlApplyHandler_273_607_12489_42))));

			__Grid20_Children2.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__StackPanel23,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler6(__that._XamlApplyHandler_241_583_12198_406))));

			__Grid18_Children14.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid20,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8(__that._XamlApplyHandler_196_438_8374_708))));

			var __Grid18_Children19 = __Grid18.Children;

			__Grid18_Children19.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "ModeTextBlock", Text = "Mode"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_256_654_12750_31))));

			__Grid18_Children19.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.ComboBox(){ IsParsing = true, Name = "ModeComboBox", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler13(__that._XamlApplyHandler_258_670_13020_34))));

			var __Grid18_Children21 = __Grid18.Children;

			var __StackPanel24 = new global::Microsoft.UI.Xaml.Controls.StackPanel(){ IsParsing = true};

			__StackPanel24.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton(){ IsParsing = true, Content = GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Text = "Advanced", Margin = new global::Microsoft.UI.Xaml.Thickness(0D,0D,0D,0D)},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_265_676_13230_27)))},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler21(__that._XamlApplyHandler_264_674_13191_36))));

			var __StackPanel24_Children = __StackPanel24.Children;

			var __Grid25 = new global::Microsoft.UI.Xaml.Controls.Grid(){ IsParsing = true};

			__Grid25.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(90D, global::Microsoft.UI.Xaml.GridUnitType.Pixel)});

			__Grid25.ColumnDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition(){ Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star)});

			__Grid25.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid25.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid25.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid25.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid25.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid25.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid25.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition(){ Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto)});

			__Grid25.ColumnSpacing = 16D;

			var __Grid25_Children8 = __Grid25.Children;

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Text = "Converter"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_278_714_14300_43))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.AutoSuggestBox(){ IsParsing = true, Name = "ConverterAutoSuggestBox", QueryIcon = new global::Microsoft.UI.Xaml.Controls.SymbolIcon(){ Symbol = global::Microsoft.UI.Xaml.Controls.Symbol.Find}, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set", UpdateTextOnSelect = true},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler14(__that._XamlApplyHandler_284_717_14754_41))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "BindingConverterParameterTitle", Text = "Converter Parameter"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_296_720_14880_55))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBox(){ IsParsing = true, Name = "BindingConverterParameter", VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler15(__that._XamlApplyHandler_302_726_15190_31))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "SelectedConverterLanguageTitle", Text = "Converter Language"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_306_732_15403_63))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBox(){ IsParsing = true, Name = "SelectedConverterLanguage", VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler15(__that._XamlApplyHandler_312_738_15749_33))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "ElementNameAutoSuggestBoxTitle", Text = "Element Name"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_315_744_15884_57))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.AutoSuggestBox(){ IsParsing = true, Name = "ElementNameAutoSuggestBox", QueryIcon = new global::Microsoft.UI.Xaml.Controls.SymbolIcon(){ Symbol = global::Microsoft.UI.Xaml.Controls.Symbol.Find}, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set", UpdateTextOnSelect = true},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler14(__that._XamlApplyHandler_321_752_16049_47))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "FallbackValueTextBlock", Text = "Fallback Value"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_338_759_16477_42))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBox(){ IsParsing = true, Name = "FallbackValueTextBox", VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler15(__that._XamlApplyHandler_343_765_16763_32))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "TargetNullValueTextBlock", Text = "Target Null Value"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_358_771_17003_40))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBox(){ IsParsing = true, Name = "TargetNullValueTextBox", VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler15(__that._XamlApplyHandler_363_778_17285_30))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Name = "SourceTriggersTextBlock", Text = "Update Source Trigger"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_379_784_17623_48))));

			__Grid25_Children8.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.ComboBox(){ IsParsing = true, Name = "SourceTriggersComboBox", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, PlaceholderText = "Not set"},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler13(__that._XamlApplyHandler_385_792_18026_36))));

			__StackPanel24_Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid25,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8((__p1) =>
			{
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding() { Path = "IsExpanded"});
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			))));

			__Grid18_Children21.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__StackPanel24,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler6((__p1) =>
			{
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 4);
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			))));

			__ContentControl17.Content = GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid18,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8((__p1) =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			)));

			__Grid12_Children9.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__ContentControl17,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler11(__that._XamlApplyHandler_160_380_7542_323))));

			__ScrollViewer11.Content = GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid12,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8(__that._XamlApplyHandler_159_350_7460_23)));

			__Grid10_Children1.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__ScrollViewer11,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler22((__p1) =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			))));

			__ContentControl9.Content = GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid10,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8((__p1) =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73);
				__p1.CreationComplete();
			}
			)));

			__Grid6_Children1.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__ContentControl9,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler11(__that._XamlApplyHandler_157_336_7356_439))));

			__Grid6.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.ElementStub(() =>  new global::Microsoft.UI.Xaml.Controls.Border(){ IsParsing = true, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Height = 1}),new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler23(__that._XamlApplyHandler_175_816_17660_117167438))));

			__Grid2_Children5.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid6,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8(__that._XamlApplyHandler_80_208_1822_434))));

			__Grid2.Children.Add(GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TeachingTip(){ IsParsing = true, Name = "TeachingTipBinding", Width = 330D, Padding = new global::Microsoft.UI.Xaml.Thickness(0D), Margin = new global::Microsoft.UI.Xaml.Thickness(0D,0D,0D,0D), IsLightDismissEnabled = true, PreferredPlacement = global::Microsoft.UI.Xaml.Controls.TeachingTipPlacementMode.Bottom, Title = "Disabled", Content = GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock(){ IsParsing = true, Text = "Bindings are not currently supported with Responsive Extension", TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.Wrap, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, Width = 306D, Margin = new global::Microsoft.UI.Xaml.Thickness(0D,0D,12D,0D), TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.WordEllipsis},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler12(__that._XamlApplyHandler_TeachingTipBindingText)))},new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler20(__that._XamlApplyHandler_TeachingTipBinding))));

			base.Content = GlobalStaticResources.__PreserveProperties(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(__Grid2,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler8(__that._XamlApplyHandler_8_15_374_824)));

			AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73_XamlApply(this,new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler27((__p1) =>
			{
				__p1.Name = "AdvancedProperty";
				return;
			}
			)),new AdvancedPropertyEditor_dc584dd5cf4bc34c109627da0d758c73XamlApplyExtensions.XamlApplyHandler27(__that._XamlApplyHandler_173_13_409_821));

			Bindings = new AdvancedPropertyEditor_Bindings(this);
			this.Loading += __UpdateBindingsAndResources;
		}
	}
}
