#pragma warning disable 612 // 'Type' is obsolete
#pragma warning disable 1591 // Avoid warning about missing XML documentation
#pragma warning disable CS0105 // Avoid warning with using duplication
#pragma warning disable CS0105 // Do not inform about duplicated using statements, as we cannot remove them due to source generation
using System;
using Microsoft.UI; 
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Controls; 
using Microsoft.UI.Xaml.Media; 
using Windows.UI; 
#if false || false || NETFX_CORE || WINDOWS_UWP
using Windows.UI.Input;
#endif
#if false || false || NETFX_CORE || WINDOWS_UWP
using Windows.UI.Xaml.XamlTypeInfo;
#endif
#pragma warning disable 105

namespace Uno.UI.HotDesign.Hierarchy.__Resources
{
	internal partial class __Generic_d0ef3d83cb2ba38400925c98d2bcb12d 
	{
		public partial class __ResDicΞ5_StyΞ1_Set_ValΞ0_ConTem
		{
			private readonly global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Controls.PathIcon _component_0
			{
				get => (global::Microsoft.UI.Xaml.Controls.PathIcon)_component_0_Holder.Instance;
				set => _component_0_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Controls.Border _component_1
			{
				get => (global::Microsoft.UI.Xaml.Controls.Border)_component_1_Holder.Instance;
				set => _component_1_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Documents.Run _component_2
			{
				get => (global::Microsoft.UI.Xaml.Documents.Run)_component_2_Holder.Instance;
				set => _component_2_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_3
			{
				get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_3_Holder.Instance;
				set => _component_3_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Controls.Grid _component_4
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_4_Holder.Instance;
				set => _component_4_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.VisualTransition _component_5
			{
				get => (global::Microsoft.UI.Xaml.VisualTransition)_component_5_Holder.Instance;
				set => _component_5_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_6
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_6_Holder.Instance;
				set => _component_6_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Controls.Grid _component_7
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_7_Holder.Instance;
				set => _component_7_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_8
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_8_Holder.Instance;
				set => _component_8_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isTopLevelHolder: true);
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_9
			{
				get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_9_Holder.Instance;
				set => _component_9_Holder.Instance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlaySubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid DisableOverlay
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_DisableOverlaySubject.ElementInstance;
				set => _DisableOverlaySubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayCollapsedStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState DisableOverlayCollapsedState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_DisableOverlayCollapsedStateSubject.ElementInstance;
				set => _DisableOverlayCollapsedStateSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup DisableOverlayStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_DisableOverlayStatesSubject.ElementInstance;
				set => _DisableOverlayStatesSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _DisableOverlayVisibleStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState DisableOverlayVisibleState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_DisableOverlayVisibleStateSubject.ElementInstance;
				set => _DisableOverlayVisibleStateSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HierarchyGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.Grid HierarchyGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.Grid)_HierarchyGridSubject.ElementInstance;
				set => _HierarchyGridSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HierarchySearchContentSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Uno.UI.HotDesign.Controls.SearchContentControl HierarchySearchContent
			{
				get => (global::Uno.UI.HotDesign.Controls.SearchContentControl)_HierarchySearchContentSubject.ElementInstance;
				set => _HierarchySearchContentSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _HostedToolStatesSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup HostedToolStates
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_HostedToolStatesSubject.ElementInstance;
				set => _HostedToolStatesSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _IsHostedToolStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState IsHostedToolState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_IsHostedToolStateSubject.ElementInstance;
				set => _IsHostedToolStateSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoHierarchyResultsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState NoHierarchyResults
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NoHierarchyResultsSubject.ElementInstance;
				set => _NoHierarchyResultsSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NoResultFoundGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.StackPanel NoResultFoundGrid
			{
				get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_NoResultFoundGridSubject.ElementInstance;
				set => _NoResultFoundGridSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NotHostedToolStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState NotHostedToolState
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_NotHostedToolStateSubject.ElementInstance;
				set => _NotHostedToolStateSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PART_TreeSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.Controls.TreeView PART_Tree
			{
				get => (global::Microsoft.UI.Xaml.Controls.TreeView)_PART_TreeSubject.ElementInstance;
				set => _PART_TreeSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ResultsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualState Results
			{
				get => (global::Microsoft.UI.Xaml.VisualState)_ResultsSubject.ElementInstance;
				set => _ResultsSubject.ElementInstance = value;
			}
			private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ResultsStateSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			private global::Microsoft.UI.Xaml.VisualStateGroup ResultsState
			{
				get => (global::Microsoft.UI.Xaml.VisualStateGroup)_ResultsStateSubject.ElementInstance;
				set => _ResultsStateSubject.ElementInstance = value;
			}

			public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var __that = this;
				__that.__rootInstance = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
				{
					IsParsing = true,
					Children =
					{
						global::GlobalStaticResources.__PreserveProperties<global::Uno.UI.HotDesign.Controls.SearchContentControl>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Uno.UI.HotDesign.Controls.SearchContentControl()
						{
							IsParsing = true,
							Name = "HierarchySearchContent",
							Title = "Elements",
							TitleMargin = new global::Microsoft.UI.Xaml.Thickness(12, -1, 7, 0),
							Content = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
							{
								IsParsing = true,
								Name = "HierarchyGrid",
								RowDefinitions =
								{
									new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height =  new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
									new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height =  new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) },
									new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height =  new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) },
								},
								BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0, 1, 0, 0),
								Children =
								{
									global::GlobalStaticResources.__PreserveProperties<ScopeSelector>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new ScopeSelector() {IsParsing = true , Margin = new global::Microsoft.UI.Xaml.Thickness(8, 8, 6, 0) }, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler25((__ScopeSelector_206)=>
									{
										__ScopeSelector_206.SetBinding(
										global::Microsoft.UI.Xaml.UIElement.DataContextProperty, 
										// Binding path: ScopeSelectorViewModel
										new global::Microsoft.UI.Xaml.Data.Binding()
										{
											Path = "ScopeSelectorViewModel"
										}
										);
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__ScopeSelector_206, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
										__ScopeSelector_206.CreationComplete();
									}))),
									global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.StackPanel>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel()
									{
										IsParsing = true ,
										Name = "NoResultFoundGrid",
										Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Vertical,
										Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
										Margin = new global::Microsoft.UI.Xaml.Thickness(16, 32),
										Children =
										{
											global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Border()
											{
												IsParsing = true ,
												Width = 48,
												Height = 48,
												Margin = new global::Microsoft.UI.Xaml.Thickness(0, 24, 0, 8),
												CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(16),
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
												Child = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.PathIcon>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.PathIcon() {IsParsing = true , HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center }, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler11((__PathIcon_209)=>
												{
													__PathIcon_209.SetBinding(
													global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, 
													// Binding path: TemplateSettings.NoResultFoundIconData
													new global::Microsoft.UI.Xaml.Data.Binding()
													{
														Path = "TemplateSettings.NoResultFoundIconData"
													}
													);
												})))
											}, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler13((__Border_208)=>
											{
											}))),
											global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
											{
												IsParsing = true ,
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
												HorizontalTextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
												Inlines =
												{
													global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() {Text = "No matching results found."}),
													global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() {Text = ""}),
													global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.LineBreak>(new global::Microsoft.UI.Xaml.Documents.LineBreak()),
													global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() {Text = ""}),
													global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Documents.Run() {Text = "Clear input and try again"}, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler26((__Run_215)=>
													{
													}))),
												}
											}, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler14((__TextBlock_210)=>
											{
											}))),
										}
									}, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler17((__StackPanel_207)=>
									{
									}))),
									global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TreeView>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.TreeView()
									{
										IsParsing = true,
										Resources =
										{
											[typeof(global::Microsoft.UI.Xaml.Controls.ItemsPresenter)] = new global::Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, new global::Uno.UI.Xaml.WeakResourceInitializer.ResourceInitializerWithOwner(static __ResourceOwner_2 =>  global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Style>(new global::Microsoft.UI.Xaml.Style() {TargetType = typeof(global::Microsoft.UI.Xaml.Controls.ItemsPresenter), Setters = {global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Setter>(new global::Microsoft.UI.Xaml.Setter() {Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, Value = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 32) })} }))),
										},
										Name = "PART_Tree",
										AllowDrop = true,
										CanDragItems = true,
										SelectionMode = global::Microsoft.UI.Xaml.Controls.TreeViewSelectionMode.None,
										Padding = new global::Microsoft.UI.Xaml.Thickness(0),
										Margin = new global::Microsoft.UI.Xaml.Thickness(0, 4, 0, 0),
										CanReorderItems = false,
										ItemTemplate = global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.DataTemplate>(new global::Microsoft.UI.Xaml.DataTemplate(__ResourceOwner_1, Build_ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTem)),
									}, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler27((__TreeView_216)=>
									{
										__TreeView_216.SetBinding(
										global::Microsoft.UI.Xaml.Controls.TreeView.ItemsSourceProperty, 
										// Binding path: Items
										new global::Microsoft.UI.Xaml.Data.Binding()
										{
											UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged,
											Path = "Items"
										}
										);
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__TreeView_216, __baseUri_Generic_d0ef3d83cb2ba38400925c98d2bcb12d);
										__TreeView_216.CreationComplete();
									}))),
								}
							}, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9((__Grid_203)=>
							{
							}))),
						}, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler28((__SearchContentControl_202)=>
						{
						}))),
						global::GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.Generic_d0ef3d83cb2ba38400925c98d2bcb12d_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid() {IsParsing = true , Name = "DisableOverlay", Opacity = 0, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed }, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9((__Grid_217)=>
						{
							__Grid_217.CreationComplete();
						}))),
					}
				}, new Generic_d0ef3d83cb2ba38400925c98d2bcb12dXamlApplyExtensions.XamlApplyHandler9((__Grid_201)=>
				{
					__Grid_201.CreationComplete();
				})));
				var __rootAsFrameworkElement = __rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
				if(__rootAsFrameworkElement != null)
				{
					__rootAsFrameworkElement.Loading += __UpdateBindingsAndResources;
					__rootAsFrameworkElement.Unloaded += __StopTracking;
				}
				var __rootAsDO = __rootInstance as global::Microsoft.UI.Xaml.DependencyObject;
				if(__rootAsDO != null)
				{
					if(global::Microsoft.UI.Xaml.NameScope.GetNameScope(__rootAsDO) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(__rootAsDO, __nameScope);
						__nameScope.Owner = __rootAsDO;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(__rootAsDO, this);
				}
				return __rootInstance;
			}

			private static global::Microsoft.UI.Xaml.UIElement Build_ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTem(object __owner, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				return new __Generic_d0ef3d83cb2ba38400925c98d2bcb12d.__ResDicΞ5_StyΞ1_Set_ValΞ0_ConTemΞ0_GriΞ0_SeaConConΞ0_GriΞ2_TreVie_IteTemΞ0_DatTem().Build(__owner, __settings);
			}

			private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
			{
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_2, (global::Microsoft.UI.Xaml.FrameworkElement)_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_6, (global::Microsoft.UI.Xaml.FrameworkElement)_component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_8, (global::Microsoft.UI.Xaml.FrameworkElement)_component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(_component_9, (global::Microsoft.UI.Xaml.FrameworkElement)_component_7);
			}

			private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
			{
			}
		}
	}
}
