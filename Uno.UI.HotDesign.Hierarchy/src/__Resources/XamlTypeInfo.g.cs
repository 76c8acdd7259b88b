#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ2_ActButTemSel_AddTemΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				global::Microsoft.UI.Xaml.FrameworkElement __rootInstanceFE;
				global::Microsoft.UI.Xaml.DependencyObject __rootInstanceNS;
				var ct = new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true };
				var @do = new global::Microsoft.UI.Xaml.Controls.Button()
				{
					IsParsing = true,
					HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
					VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
					Height = 30,
					Width = 30,
				};
				var ei = new global::Microsoft.UI.Xaml.Controls.Flyout() { Placement = global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.BottomEdgeAlignedLeft };
				var y = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Padding = new global::Microsoft.UI.Xaml.Thickness(5, 3, 5, 3) };
				var el = y.Children;
				el.Add((global::Microsoft.UI.Xaml.UIElement)GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ListView() { IsParsing = true, SelectionMode = global::Microsoft.UI.Xaml.Controls.ListViewSelectionMode.None, IsItemClickEnabled = true, ItemTemplate = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ2_ActButTemSel_AddTemΞ0_DatTemΞ0_BorΞ0_But_FlyΞ0_FlyΞ0_GriΞ0_LisVie_IteTemΞ0_DatTem)) }).Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p1) =>
				{
					__that._component_0 = __p1;
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.ListView.ItemsSourceProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"SupportedTypes" }
					);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.Controls.ListView.ItemContainerStyleProperty,
						"HD_ListViewItemStyle",
						isThemeResourceExtension: false,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
					var behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p1);
					var itemClickBehavior = new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior() { EventName = "ItemClick" };
					itemClickBehavior.Actions.Add(GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction().Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p2) =>
					{
						__p2.SetBinding(
							global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty,
							new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"AddCommand" }
						);
					})));
					itemClickBehavior.Actions.Add(GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction() { MethodName = "Hide" }.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p2) =>
					{
						__that._component_1 = __p2;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__p2, __that.__nameScope);
						__p2.SetBinding(
							global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction.TargetObjectProperty,
							new global::Microsoft.UI.Xaml.Data.Binding() { ElementName = _AddButtonFlyoutSubject }
						);
					})));
					behaviors.Add(GlobalStaticResources.__PreserveProperties(itemClickBehavior));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				}));
				ei.Content = GlobalStaticResources.__PreserveProperties(y).Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p1) =>
				{
					__that._component_2 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty,
						"SolidBackgroundFillColorTertiaryBrush",
						isThemeResourceExtension: true,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				});
				@do.Flyout = GlobalStaticResources.__PreserveProperties(ei).Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p1) =>
				{
					__that._component_3 = __p1;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(__p1, __that.__nameScope);
					__that.__nameScope.RegisterName("AddButtonFlyout", __p1);
					__that.AddButtonFlyout = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.Controls.Flyout.FlyoutPresenterStyleProperty,
						"HD_FlyoutPresenterStyle",
						isThemeResourceExtension: false,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
				});
				((global::Microsoft.UI.Xaml.Controls.ContentControl)@do).Content = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.PathIcon() { IsParsing = true }).Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p1) =>
				{
					__that._component_5 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty,
						"HD_Icon_CircleAdd",
						isThemeResourceExtension: false,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.Controls.IconElement.ForegroundProperty,
						"TextFillColorSecondaryBrush",
						isThemeResourceExtension: true,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
						"PathIcon24x24Style",
						isThemeResourceExtension: false,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				});
				ct.Child = GlobalStaticResources.__PreserveProperties(@do).Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p1) =>
				{
					__that._component_4 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
						"BorderlessIconButtonStyle",
						isThemeResourceExtension: false,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.UIElement.DataContextProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"Node" }
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				});
				__that.__rootInstance = GlobalStaticResources.__PreserveProperties(ct).Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p1) =>
				{
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				});
				__rootInstanceFE = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if(__rootInstanceFE != null)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				__rootInstanceNS = __rootInstance;
				if(__rootInstanceNS != null)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceNS) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceNS, __nameScope);
						__nameScope.Owner = __rootInstanceNS;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceNS, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Controls.ListView _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.ListView)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction _component_1
			{
				get
				{
					return (global::Uno.UI.HotDesign.Xaml.Interactions.Core.CallMethodAction)_component_1_Holder.Instance;
				}
				set
				{
					_component_1_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Grid _component_2
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Grid)_component_2_Holder.Instance;
				}
				set
				{
					_component_2_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Flyout _component_3
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Flyout)_component_3_Holder.Instance;
				}
				set
				{
					_component_3_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Button _component_4
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Button)_component_4_Holder.Instance;
				}
				set
				{
					_component_4_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_5
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_5_Holder.Instance;
				}
				set
				{
					_component_5_Holder.Instance = value;
				}
			}
			private global::Microsoft.UI.Xaml.Controls.Flyout AddButtonFlyout
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.Flyout)_AddButtonFlyoutSubject.ElementInstance;
				}
				set
				{
					_AddButtonFlyoutSubject.ElementInstance = value;
				}
			}
			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ2_ActButTemSel_AddTemΞ0_DatTemΞ0_BorΞ0_But_FlyΞ0_FlyΞ0_GriΞ0_LisVie_IteTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			=> new __Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ2_ActButTemSel_AddTemΞ0_DatTemΞ0_BorΞ0_But_FlyΞ0_FlyΞ0_GriΞ0_LisVie_IteTemΞ0_DatTem().Build(__owner, __settings);
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3, _component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _AddButtonFlyoutSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public class __ResDicΞ2_ActButTemSel_AddTemΞ0_DatTemΞ0_BorΞ0_But_FlyΞ0_FlyΞ0_GriΞ0_LisVie_IteTemΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var __that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				__rootInstance = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.TextBlock() { IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(0, 4, 0, 0) }).Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply((__p1) =>
				{
					__that._component_0 = __p1;
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
						__p1,
						global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
						"HD_BodyTextBlockStyle",
						isThemeResourceExtension: false,
						isHotReloadSupported: false,
						context: GlobalStaticResources.ResourceDictionarySingleton__Generic_d0ef3d83cb2ba38400925c98d2bcb12d.GetParseContext()
					);
					__p1.SetBinding(
						global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
						new global::Microsoft.UI.Xaml.Data.Binding() { Path = (global::Microsoft.UI.Xaml.PropertyPath)"TypeDisplayName" }
					);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
					__p1.CreationComplete();
				});
				var __rootInstanceFE = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if(__rootInstanceFE != null)
				{
					__rootInstanceFE.Loading += __UpdateBindingsAndResources;
					__rootInstanceFE.Unloaded += __StopTracking;
				}
				var __rootInstanceNS = __rootInstance;
				if(__rootInstanceNS != null)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootInstanceNS) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootInstanceNS, __nameScope);
						__nameScope.Owner = __rootInstanceNS;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstanceNS, this);
				}
				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0
			{
				get
				{
					return (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
				}
				set
				{
					_component_0_Holder.Instance = value;
				}
			}
			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
			}
			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
			private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);
		}
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
		public partial class __ResDicΞ2_ActButTemSel_EdiUseConTemΞ0_DatTem
		{
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_prefix_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/";
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			private const string __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d = "ms-appx:///Uno.UI.HotDesign.Hierarchy/Themes/Generic.xaml";
			private object __ResourceOwner_1;
			private global::Microsoft.UI.Xaml.UIElement __rootInstance;
		}
	}
}
#pragma warning restore 108
#pragma warning restore 114
