#pragma warning disable 105 // Using directive appeared previously in this namespace
using global::System;
using global::Uno.Extensions;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Input;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Media.Animation;
using global::System.Collections.Generic;
using global::Windows.UI;
using global::Windows.UI.Xaml.Data;
using global::Uno.UI.Helpers.Style;
using global::Uno.UI.Xaml;
using global::Uno.UI.Toolkit;
using global::Uno.UI.Helpers.Xaml;
using global::Uno.UI;
using global::Uno.UI.Xaml.Controls.Extensions;
using global::Microsoft.UI.Xaml.Controls;
using global::Microsoft.UI.Xaml.Media;
using global::Microsoft.UI.Xaml.Shapes;
using global::Uno.UI.HotDesign.Previews;
using global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f;
using global::CommunityToolkit.WinUI.Controls;
using global::CommunityToolkit.WinUI.UI.Converters;
using global::SkiaSharp.Views.Windows;
using global::Uno.Toolkit.UI;
using global::Uno.UI.HotDesign.Client.Components;
using global::Uno.UI.HotDesign.Client.Helpers;
using global::Uno.UI.HotDesign.Client.Platform;
using global::Uno.UI.HotDesign.CommunityToolkit.UI.HotDesign;
using global::Uno.UI.HotDesign.MessageRouting;
using global::Uno.UI.HotDesign.Xaml.Interactions;
#pragma warning restore 105

namespace Uno.UI.HotDesign.Previews
{
	#if !IS_UNO_HEAD || !__WASM__
	#pragma warning disable CS0436 // Type conflicts with imported type
	#endif
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Uno.UI.SourceGenerators.XamlGenerator.XamlCodeGeneration", "6.6")]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class GlobalStaticResources 
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_prefix_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/";
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private const string __baseUri_Generic_b915a3bf6137f9b8b289633309c9980f = "ms-appx:///Uno.UI.HotDesign.Previews/Themes/Generic.xaml";
		private static global::System.Boolean _initialized;
		private static global::System.Boolean _stylesRegistered;
		private static global::System.Boolean _dictionariesRegistered;
		internal static global::Microsoft.UI.Xaml.ResourceDictionary Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary
		{
			get
			{
				return ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.Instance.GetResourceDictionary();
			}
		}

		internal static global::Uno.UI.Xaml.XamlParseContext __ParseContext_ { get; } = new Uno.UI.Xaml.XamlParseContext() { AssemblyName = "Uno.UI.HotDesign.Previews" };

		internal static T __PreserveProperties<[global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMembers(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties)] T>(T value) => value;

		static GlobalStaticResources() { Initialize(); }
		public static void Initialize()
		{
			if (!_initialized)
			{
				_initialized = true;
				global::SkiaSharp.Views.Windows.GlobalStaticResources.Initialize();
				global::Uno.Themes.WinUI.GlobalStaticResources.Initialize();
				global::Uno.Toolkit.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.Initialize();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.Initialize();
				global::Uno.UI.Lottie.GlobalStaticResources.Initialize();
				Uno.UI.RemoteControl.GlobalStaticResources.Initialize();
				Uno.UI.Toolkit.GlobalStaticResources.Initialize();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterDefaultStyles();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.RemoteControl.GlobalStaticResources.RegisterDefaultStyles();
				Uno.UI.Toolkit.GlobalStaticResources.RegisterDefaultStyles();
				global::SkiaSharp.Views.Windows.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Themes.WinUI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.Toolkit.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Client.Core.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.CommunityToolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.MessageRouting.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactions.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.HotDesign.Xaml.Interactivity.GlobalStaticResources.RegisterResourceDictionariesBySource();
				global::Uno.UI.Lottie.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.RemoteControl.GlobalStaticResources.RegisterResourceDictionariesBySource();
				Uno.UI.Toolkit.GlobalStaticResources.RegisterResourceDictionariesBySource();
			}
		}
		public static void RegisterDefaultStyles()
		{
			if (!_stylesRegistered)
			{
				_stylesRegistered = true;
				RegisterDefaultStyles_Generic_b915a3bf6137f9b8b289633309c9980f();
			}
		}
		public static void RegisterResourceDictionariesBySource()
		{
			if (!_dictionariesRegistered)
			{
				_dictionariesRegistered = true;
				Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource(__baseUri_Generic_b915a3bf6137f9b8b289633309c9980f, __ParseContext_, () => Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary);
			}
		}
		internal static void RegisterResourceDictionariesBySourceLocal()
		{
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-resource:///Files/Themes/Generic.xaml", null, () => Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary, null);
			Uno.UI.ResourceResolver.RegisterResourceDictionaryBySource("ms-appx:///Themes/Generic.xaml", null, () => Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary);
		}
		private static void RegisterDefaultStyles_Generic_b915a3bf6137f9b8b289633309c9980f()
		{
			
			ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f.RegisterDefaultStyles_Generic_b915a3bf6137f9b8b289633309c9980f();
		}

		internal sealed class ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f : global::Uno.UI.IXamlResourceDictionaryProvider
		{
			private static global::Uno.UI.IXamlResourceDictionaryProvider __that;
			internal static global::Uno.UI.IXamlResourceDictionaryProvider Instance => __that ??= new ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f();
			internal static global::Uno.UI.Xaml.XamlParseContext GetParseContext() => ((ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f)Instance).__ParseContext_;

			private readonly Uno.UI.Xaml.XamlParseContext __ParseContext_;

			public ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f()
			{
				__ParseContext_ = GlobalStaticResources.__ParseContext_;
			}

			private global::Microsoft.UI.Xaml.ResourceDictionary _Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary;
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_1(object __ResourceOwner_1)  => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, __ResDicΞ0_DatTem_Build));
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_2(object __ResourceOwner_1)  => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, __ResDicΞ1_DatTem_Build));
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_3(object __ResourceOwner_1)  => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, __ResDicΞ2_DatTem_Build));
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_4(object __ResourceOwner_1)  => GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Previews.PreviewsTemplateSelector>(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Uno.UI.HotDesign.Previews.PreviewsTemplateSelector(), delegate(global::Uno.UI.HotDesign.Previews.PreviewsTemplateSelector __p1)
			{
				__p1.CategoryTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"PreviewsCategoryTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_)
				;
				__p1.StyleTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"PreviewsStyleTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_)
				;
				__p1.TypeTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"PreviewsStyleTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_)
				;
				__p1.ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"PreviewsItemTemplate", typeof(global::Microsoft.UI.Xaml.DataTemplate), __ParseContext_)
				;
			}
			));
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_5(object __ResourceOwner_1)  => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, __ResDicΞ4_DatTem_Build));
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_6(object __ResourceOwner_1) 
			{
				global::Microsoft.UI.Xaml.Style element1 = new global::Microsoft.UI.Xaml.Style();
				element1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TreeViewList);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty,
						Value = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
						Value = false,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TabNavigationProperty,
						Value = global::Microsoft.UI.Xaml.Input.KeyboardNavigationMode.Once,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ListViewBase.IsSwipeEnabledProperty,
						Value = true,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.HorizontalScrollModeProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsHorizontalRailEnabledProperty,
						Value = false,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.VerticalScrollModeProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ScrollMode.Enabled,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsVerticalRailEnabledProperty,
						Value = true,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.ZoomModeProperty,
						Value = global::Microsoft.UI.Xaml.Controls.ZoomMode.Disabled,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.IsDeferredScrollingEnabledProperty,
						Value = false,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ScrollViewer.BringIntoViewOnFocusChangeProperty,
						Value = true,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.UIElement.UseSystemFocusVisualsProperty,
					}, delegate(global::Microsoft.UI.Xaml.Setter __p1)
					{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"UseSystemFocusVisuals", typeof (object), __ParseContext_);
					}
					))
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerTransitionsProperty,
						Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.TransitionCollection>(new global::Microsoft.UI.Xaml.Media.Animation.TransitionCollection
						{
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.AddDeleteThemeTransition>(new global::Microsoft.UI.Xaml.Media.Animation.AddDeleteThemeTransition()
							)
							,
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ContentThemeTransition>(new global::Microsoft.UI.Xaml.Media.Animation.ContentThemeTransition()
							)
							,
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ReorderThemeTransition>(new global::Microsoft.UI.Xaml.Media.Animation.ReorderThemeTransition()
							)
							,
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.EntranceThemeTransition>(new global::Microsoft.UI.Xaml.Media.Animation.EntranceThemeTransition
							{
								IsStaggeringEnabled = false,
							}
							)
						}
						),
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsPanelProperty,
						Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate>(new global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate(__ResourceOwner_1, __ResDicΞ5_StyΞ16_Set_ValΞ0_ItePanTem_Build)),
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, __ResDicΞ5_StyΞ17_Set_ValΞ0_ConTem_Build)),
					}
					)
				);
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(element1) ;
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_7(object __ResourceOwner_1) 
			{
				global::Microsoft.UI.Xaml.Style element1 = new global::Microsoft.UI.Xaml.Style();
				element1.TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TreeView);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.UIElement.IsTabStopProperty,
						Value = false,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.TreeView.CanDragItemsProperty,
						Value = true,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.TreeView.CanReorderItemsProperty,
						Value = true,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.UIElement.AllowDropProperty,
						Value = true,
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.TreeView.ItemContainerTransitionsProperty,
						Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.TransitionCollection>(new global::Microsoft.UI.Xaml.Media.Animation.TransitionCollection
						{
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ContentThemeTransition>(new global::Microsoft.UI.Xaml.Media.Animation.ContentThemeTransition()
							)
							,
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.ReorderThemeTransition>(new global::Microsoft.UI.Xaml.Media.Animation.ReorderThemeTransition()
							)
							,
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Media.Animation.EntranceThemeTransition>(new global::Microsoft.UI.Xaml.Media.Animation.EntranceThemeTransition
							{
								IsStaggeringEnabled = false,
							}
							)
						}
						),
					}
					)
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, __ResDicΞ6_StyΞ5_Set_ValΞ0_ConTem_Build)),
					}
					)
				);
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(element1) ;
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_8(object __ResourceOwner_1)  => GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, __ResDicΞ7_DatTem_Build));
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_9(object __ResourceOwner_1) 
			{
				global::Microsoft.UI.Xaml.Style element1 = new global::Microsoft.UI.Xaml.Style();
				element1.TargetType = typeof(global::Uno.UI.HotDesign.Previews.PreviewsView);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
					{
						Property = BaseToolWindowControl.OverlayBrushProperty,
					}, "HD_AltSmokeFillBrush", __ParseContext_, true, false), delegate(global::Microsoft.UI.Xaml.Setter __p1)
					{
						__p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"HD_AltSmokeFillBrush", typeof (object), __ParseContext_);
					}
					))
				);
				element1.Setters.Add(
					GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter
					{
						Property = global::Microsoft.UI.Xaml.Controls.Control.TemplateProperty,
						Value = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ControlTemplate>(new global::Microsoft.UI.Xaml.Controls.ControlTemplate(__ResourceOwner_1, __ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem_Build)),
					}
					)
				);
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(element1) ;
			}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			private object Get_10(object __ResourceOwner_1) 
			{
				global::Microsoft.UI.Xaml.Style element1 = new global::Microsoft.UI.Xaml.Style();
				element1.TargetType = typeof(global::Uno.UI.HotDesign.Previews.PreviewsView);
				return GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(Generic_b915a3bf6137f9b8b289633309c9980fXamlApplyExtensions.Generic_b915a3bf6137f9b8b289633309c9980f_XamlApply(element1, delegate(global::Microsoft.UI.Xaml.Style __p1)
				{
					__p1.BasedOn = (global::Microsoft.UI.Xaml.Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(@"PreviewsViewDefaultStyle", typeof(global::Microsoft.UI.Xaml.Style), __ParseContext_)
					;
				}
				));
			}

			internal global::Microsoft.UI.Xaml.ResourceDictionary Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary
			{
				get
				{
					if (_Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary is null)
					{
						var that = this;

						global::Microsoft.UI.Xaml.ResourceDictionary BuildTree_Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary()
						{
							var pID_INTERNAL0 = new global::Microsoft.UI.Xaml.ResourceDictionary
							{
								IsParsing = true,
								["PreviewsCategoryTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_1)
								,
								["PreviewsStyleTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_2)
								,
								["PreviewsItemTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_3)
								,
								["PreviewsTemplateSelector"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_4)
								,
								["PreviewsActionButtonsItemTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_5)
								,
								["TreeViewListPreviewsStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_6)
								,
								["TreeViewNonVirtualizedPreviewsStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_7)
								,
								["PreviewsTreeViewItemTemplate"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_8)
								,
								["PreviewsViewDefaultStyle"] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_9)
								,
								[typeof(global::Uno.UI.HotDesign.Previews.PreviewsView)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, Get_10)
							}
							;
							that._Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary = pID_INTERNAL0;
							return pID_INTERNAL0;
						}

						_Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary = BuildTree_Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary();
						_Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary.Source = new global::System.Uri("ms-resource:///Files/Themes/Generic.xaml");
						_Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary.CreationComplete();
					}
					return _Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2075")]
			public static void RegisterDefaultStyles_Generic_b915a3bf6137f9b8b289633309c9980f()
			{
				((ResourceDictionarySingleton__Generic_b915a3bf6137f9b8b289633309c9980f)Instance).RegisterDefaultStyles_Generic_b915a3bf6137f9b8b289633309c9980f_Core();
			}

			private  void RegisterDefaultStyles_Generic_b915a3bf6137f9b8b289633309c9980f_Core()
			{
				global::Microsoft.UI.Xaml.Style.RegisterDefaultStyleForType(typeof(global::Uno.UI.HotDesign.Previews.PreviewsView), this, false);
			}
			global::Microsoft.UI.Xaml.ResourceDictionary global::Uno.UI.IXamlResourceDictionaryProvider.GetResourceDictionary()
			{
				return Generic_b915a3bf6137f9b8b289633309c9980f_ResourceDictionary;
			}

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ0_DatTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ0_DatTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ1_DatTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ1_DatTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ2_DatTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ2_DatTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ4_DatTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ4_DatTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ5_StyΞ16_Set_ValΞ0_ItePanTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ5_StyΞ16_Set_ValΞ0_ItePanTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ5_StyΞ17_Set_ValΞ0_ConTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ5_StyΞ17_Set_ValΞ0_ConTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ6_StyΞ5_Set_ValΞ0_ConTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ6_StyΞ5_Set_ValΞ0_ConTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ7_DatTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ7_DatTem().Build(__owner, __settings);

			private static global::Microsoft.UI.Xaml.UIElement __ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem_Build(global::System.Object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings) => new global::Uno.UI.HotDesign.Previews.__Resources.__Generic_b915a3bf6137f9b8b289633309c9980f.__ResDicΞ8_StyΞ1_Set_ValΞ0_ConTem().Build(__owner, __settings);
			private static global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		}
	}
}
#if __WASM__
#pragma warning restore CS0436 // Type conflicts with imported type
#endif
#pragma warning restore
