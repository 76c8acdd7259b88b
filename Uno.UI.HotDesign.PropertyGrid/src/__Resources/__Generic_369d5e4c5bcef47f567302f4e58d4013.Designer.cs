using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Uno.UI;

namespace Uno.UI.HotDesign.PropertyGrid.__Resources
{
	internal partial class __Generic_369d5e4c5bcef47f567302f4e58d4013
	{
		public partial class __ResDicΞ41_StyΞ1_Set_ValΞ0_ConTem
		{
			public Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
			{
				var scope = new ly();
				scope.dai = this;
				scope.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;
				var _ = this;
				var MainGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = "MainGrid", Padding = new global::Microsoft.UI.Xaml.Thickness(9,0,9,0), MinWidth = 328.0 };
				MainGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto) });
				MainGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto) });
				MainGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Auto) });
				MainGrid.RowDefinitions.Add(new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1.0, global::Microsoft.UI.Xaml.GridUnitType.Star) });

				MainGrid.Children.Add(GlobalStaticResources.__PreserveProperties<SelectionBreadcrumb>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new SelectionBreadcrumb() { IsParsing = true, Name = @"PART_SelectionBreadcrumb", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Margin = new global::Microsoft.UI.Xaml.Thickness(7,5,0,0) },
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler44(scope.dbf))));

				MainGrid.Children.Add(GlobalStaticResources.__PreserveProperties<PreviewProperties>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new PreviewProperties() { IsParsing = true, Name = @"PreviewProperties", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed },
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler45(scope.dbg))));

				MainGrid.Children.Add(GlobalStaticResources.__PreserveProperties<IdentityProperties>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new IdentityProperties() { IsParsing = true, Name = @"PART_IdentityProperties", Margin = new global::Microsoft.UI.Xaml.Thickness(0,9,0,9), Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed },
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler46(scope.dbh))));

				MainGrid.Children.Add(GlobalStaticResources.__PreserveProperties<CollectionEditor>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new CollectionEditor() { IsParsing = true, Name = @"PART_CollectionEditor", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Margin = new global::Microsoft.UI.Xaml.Thickness(0,0,0,9), VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top },
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler47(scope.dbi))));

				MainGrid.Children.Add(GlobalStaticResources.__PreserveProperties<SelectionProperties>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new SelectionProperties() { IsParsing = true, Name = @"PART_SelectionProperties", Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed, Margin = new global::Microsoft.UI.Xaml.Thickness(0,0,0,9) },
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler48(scope.dbj))));

				MainGrid.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Border()
					{
						IsParsing = true,
						Name = @"EmptyMessage",
						CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(7),
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						Padding = new global::Microsoft.UI.Xaml.Thickness(0,7,0,7),
						Margin = new global::Microsoft.UI.Xaml.Thickness(0,0,0,9),
						Child = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
							new global::Microsoft.UI.Xaml.Controls.TextBlock()
							{
								IsParsing = true,
								HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
								HorizontalTextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
								Inlines =
								{
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"No type selected" }),
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"" }),
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.LineBreak>(new global::Microsoft.UI.Xaml.Documents.LineBreak()),
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"" }),
									GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
										new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"Select a type to view it’s properties" },
										new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler13(scope.dbk))),
								}
							},
							new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler7(scope.dbl))),
					},
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler9(scope.dbm))));

				MainGrid.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Grid()
					{
						IsParsing = true,
						Name = @"NoSelectionMessage",
						Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
						Margin = new global::Microsoft.UI.Xaml.Thickness(0,9,0,9),
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						Children =
						{
							GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.ContentControl>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
								new global::Microsoft.UI.Xaml.Controls.ContentControl()
								{
									IsParsing = true,
									Content = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
										new global::Microsoft.UI.Xaml.Controls.Grid()
										{
											IsParsing = true,
											Children =
											{
												GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
													new global::Microsoft.UI.Xaml.Controls.Border()
													{
														IsParsing = true,
														Name = @"DefaultNoSelectionMessageBorder",
														Child = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
															new global::Microsoft.UI.Xaml.Controls.TextBlock()
															{
																IsParsing = true,
																HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
																VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
																HorizontalTextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
																MaxWidth = 268,
																Margin = new global::Microsoft.UI.Xaml.Thickness(12,30,12,38),
																Inlines =
																{
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"No selection" }),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"" }),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.LineBreak>(new global::Microsoft.UI.Xaml.Documents.LineBreak()),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"" }),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
																		new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"Select elements on the canvas or from Elements Tree to view properties" },
																		new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler13(scope.dbn))),
																}
															},
															new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler7(scope.dbo))),
													},
													new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler9(scope.dbp))),
												GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Border>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
													new global::Microsoft.UI.Xaml.Controls.Border()
													{
														IsParsing = true,
														Name = @"PreviewNoAvailablePropertiesMessageBorder",
														Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed,
														Child = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.TextBlock>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
															new global::Microsoft.UI.Xaml.Controls.TextBlock()
															{
																IsParsing = true,
																HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
																VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
																HorizontalTextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Center,
																MaxWidth = 288,
																Margin = new global::Microsoft.UI.Xaml.Thickness(12,30,12,38),
																Inlines =
																{
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"No properties to display" }),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"" }),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.LineBreak>(new global::Microsoft.UI.Xaml.Documents.LineBreak()),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"" }),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.LineBreak>(new global::Microsoft.UI.Xaml.Documents.LineBreak()),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"" }),
																	GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Documents.Run>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
																		new global::Microsoft.UI.Xaml.Documents.Run() { Text = @"The selected preview doesn't have any properties to display." },
																		new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler13(scope.dbq))),
																}
															},
															new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler7(scope.dbr))),
													},
													new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler9(scope.dbs))),
											}
										},
										new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler8(__p1 =>
										{
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_369d5e4c5bcef47f567302f4e58d4013);
											__p1.CreationComplete();
										}))),
								},
								new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler49(scope.dbt))),
						}
					},
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler8(scope.dbu))));

				MainGrid.Children.Add(GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true, Name = @"DisableOverlay", Opacity = 0, Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed },
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler8(scope.dbv))));

				_.__rootInstance = GlobalStaticResources.__PreserveProperties<global::Microsoft.UI.Xaml.Controls.Grid>(Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.Generic_369d5e4c5bcef47f567302f4e58d4013_XamlApply(
					MainGrid,
					new Generic_369d5e4c5bcef47f567302f4e58d4013XamlApplyExtensions.XamlApplyHandler8(scope.dbw)));

				if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement rootElement)
				{
					rootElement.Loading += __UpdateBindingsAndResources;
					rootElement.Unloaded += __StopTracking;
				}

				global::Microsoft.UI.Xaml.DependencyObject root = __rootInstance;
				if (root != null)
				{
					if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(root) == null)
					{
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(root, __nameScope);
						__nameScope.Owner = root;
					}
					global::Uno.UI.FrameworkElementHelper.AddObjectReference(root, this);
				}

				return __rootInstance;
			}
			private global::Microsoft.UI.Xaml.Documents.Run _component_0 { get => (global::Microsoft.UI.Xaml.Documents.Run)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_1 { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.VisualTransition _component_10 { get => (global::Microsoft.UI.Xaml.VisualTransition)_component_10_Holder.Instance; set => _component_10_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_11 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_11_Holder.Instance; set => _component_11_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame _component_12 { get => (global::Microsoft.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame)_component_12_Holder.Instance; set => _component_12_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation _component_13 { get => (global::Microsoft.UI.Xaml.Media.Animation.DoubleAnimation)_component_13_Holder.Instance; set => _component_13_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Controls.Border _component_2 { get => (global::Microsoft.UI.Xaml.Controls.Border)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Documents.Run _component_3 { get => (global::Microsoft.UI.Xaml.Documents.Run)_component_3_Holder.Instance; set => _component_3_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_4 { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance; set => _component_4_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Documents.Run _component_5 { get => (global::Microsoft.UI.Xaml.Documents.Run)_component_5_Holder.Instance; set => _component_5_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Controls.TextBlock _component_6 { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_6_Holder.Instance; set => _component_6_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Controls.ContentControl _component_7 { get => (global::Microsoft.UI.Xaml.Controls.ContentControl)_component_7_Holder.Instance; set => _component_7_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Controls.Grid _component_8 { get => (global::Microsoft.UI.Xaml.Controls.Grid)_component_8_Holder.Instance; set => _component_8_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Setter _component_9 { get => (global::Microsoft.UI.Xaml.Setter)_component_9_Holder.Instance; set => _component_9_Holder.Instance = value; }
			private global::Microsoft.UI.Xaml.Controls.Border DefaultNoSelectionMessageBorder { get => (global::Microsoft.UI.Xaml.Controls.Border)_DefaultNoSelectionMessageBorderSubject.ElementInstance; set => _DefaultNoSelectionMessageBorderSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.Controls.Grid DisableOverlay { get => (global::Microsoft.UI.Xaml.Controls.Grid)_DisableOverlaySubject.ElementInstance; set => _DisableOverlaySubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState DisableOverlayCollapsedState { get => (global::Microsoft.UI.Xaml.VisualState)_DisableOverlayCollapsedStateSubject.ElementInstance; set => _DisableOverlayCollapsedStateSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualStateGroup DisableOverlayStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_DisableOverlayStatesSubject.ElementInstance; set => _DisableOverlayStatesSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState DisableOverlayVisibleState { get => (global::Microsoft.UI.Xaml.VisualState)_DisableOverlayVisibleStateSubject.ElementInstance; set => _DisableOverlayVisibleStateSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState ElementNotSelectedState { get => (global::Microsoft.UI.Xaml.VisualState)_ElementNotSelectedStateSubject.ElementInstance; set => _ElementNotSelectedStateSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualStateGroup ElementNotSelectedStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_ElementNotSelectedStatesSubject.ElementInstance; set => _ElementNotSelectedStatesSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.Controls.Border EmptyMessage { get => (global::Microsoft.UI.Xaml.Controls.Border)_EmptyMessageSubject.ElementInstance; set => _EmptyMessageSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualStateGroup HostedToolStates { get => (global::Microsoft.UI.Xaml.VisualStateGroup)_HostedToolStatesSubject.ElementInstance; set => _HostedToolStatesSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState IsEditingCollectionState { get => (global::Microsoft.UI.Xaml.VisualState)_IsEditingCollectionStateSubject.ElementInstance; set => _IsEditingCollectionStateSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState IsEditingElementState { get => (global::Microsoft.UI.Xaml.VisualState)_IsEditingElementStateSubject.ElementInstance; set => _IsEditingElementStateSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState IsEditingSinglePropertyState { get => (global::Microsoft.UI.Xaml.VisualState)_IsEditingSinglePropertyStateSubject.ElementInstance; set => _IsEditingSinglePropertyStateSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState IsHostedToolState { get => (global::Microsoft.UI.Xaml.VisualState)_IsHostedToolStateSubject.ElementInstance; set => _IsHostedToolStateSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState IsPreviewPanelVisibleState { get => (global::Microsoft.UI.Xaml.VisualState)_IsPreviewPanelVisibleStateSubject.ElementInstance; set => _IsPreviewPanelVisibleStateSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.VisualState IsSinglePropertyAndTypeIsNotSelected { get => (global::Microsoft.UI.Xaml.VisualState)_IsSinglePropertyAndTypeIsNotSelectedSubject.ElementInstance; set => _IsSinglePropertyAndTypeIsNotSelectedSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.Controls.Grid MainGrid { get => (global::Microsoft.UI.Xaml.Controls.Grid)_MainGridSubject.ElementInstance; set => _MainGridSubject.ElementInstance = value; }
			private global::Microsoft.UI.Xaml.Controls.Grid NoSelectionMessage { get => (global::Microsoft.UI.Xaml.Controls.Grid)_NoSelectionMessageSubject.ElementInstance; set => _NoSelectionMessageSubject.ElementInstance = value; }
		}
	}
}
