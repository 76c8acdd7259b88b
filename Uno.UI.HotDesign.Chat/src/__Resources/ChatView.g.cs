#pragma warning disable 612, 618
#pragma warning disable 105
#pragma warning disable 2760
#pragma warning disable 1591
#nullable disable
namespace Uno.UI.HotDesign.Chat.__Resources;
internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
{
	public partial class __ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTem
	{
		public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Microsoft.UI.Xaml.TemplateMaterializationSettings __settings)
		{
			var __that = this;
			this.__ResourceOwner_1 = __ResourceOwner_1;
			var instance = this;

			instance.__rootInstance = GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
			{
				IsParsing = true,
				HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
				Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
				IsHitTestVisible = true,
				IsTapEnabled = true,
				RowDefinitions =
				{
					GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
					{
						Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),
					})
					,
					GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.RowDefinition()
					{
						Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),
					})
				}
				,
				ColumnDefinitions =
				{
					GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
					{
						Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star),
					})
					,
					GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ColumnDefinition()
					{
						Width = new global::Microsoft.UI.Xaml.GridLength(3, global::Microsoft.UI.Xaml.GridUnitType.Star),
					})
				}
				,
				Children =
				{
					GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Shapes.Rectangle()
					{
						IsParsing = true,
						Height = 1,
						Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 16),
					}
					, (global::Microsoft.UI.Xaml.Shapes.Rectangle __p2) =>
					{
						__that._component_0 = __p2;
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "DividerStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						global::Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p2, 2);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						__p2.CreationComplete();
					}
					))
					,
					GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Controls.ShadowControl()
					{
						IsParsing = true,
						BlurRadius = 4,
						OffsetX = 0,
						OffsetY = 2,
						Margin = new global::Microsoft.UI.Xaml.Thickness(0),
						ShadowOpacity = 0.04,
						CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(8),
						HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						VerticalContentAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						IsInner = false,
						Content = GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
						{
							IsParsing = true,
							CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(8),
							HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
							Children =
							{
								GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.StackPanel()
								{
									IsParsing = true,
									Padding = new global::Microsoft.UI.Xaml.Thickness(8),
									Background = new global::Microsoft.UI.Xaml.Media.SolidColorBrush(global::Microsoft.UI.Colors.Transparent),
									Spacing = 6,
									Children =
									{
										GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
										{
											IsParsing = true,
											Name = "PromptTextBlock",
											TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
											TextTrimming = global::Microsoft.UI.Xaml.TextTrimming.CharacterEllipsis,
											MaxLines = 3,
											TextAlignment = global::Microsoft.UI.Xaml.TextAlignment.Right,
										}
										, (global::Microsoft.UI.Xaml.Controls.TextBlock __p2) =>
										{
											__that._component_1 = __p2;
											__nameScope.RegisterName("PromptTextBlock", __p2);
											__that.PromptTextBlock = __p2;
											__p2.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding 
											{
												Path = "ChatViewMessage.Text",
												FallbackValue = "No prompt entered",
												TargetNullValue = "No prompt entered"
											}
											);
											global::Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(__p2, "User prompt");
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
											__p2.CreationComplete();
										}
										))
										,
										GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.Toolkit.UI.ChipGroup()
										{
											IsParsing = true,
											SelectionMode = global::Uno.Toolkit.UI.ChipSelectionMode.None,
											Margin = new global::Microsoft.UI.Xaml.Thickness(0),
											Padding = new global::Microsoft.UI.Xaml.Thickness(0),
											HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
											HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
											ItemsPanel = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate(__ResourceOwner_1, Build_ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ0_StaPanΞ1_ChiGro_ItePanΞ0_ItePanTem))
										}
										, (global::Uno.Toolkit.UI.ChipGroup __p2) =>
										{
											__that._component_2 = __p2;
											__p2.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding 
											{
												Path = "ContextOptions"
											}
											);
											__p2.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding 
											{
												Path = "HasContextOptions"
											}
											);
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleSelectorProperty, "ContextChipStyleSelector", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateSelectorProperty, "SelectionContextTemplateSelector", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
											global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
											__p2.CreationComplete();
										}
										))
									}
								}
								, (global::Microsoft.UI.Xaml.Controls.StackPanel __p2) =>
								{
									global::Uno.UI.HotDesign.Xaml.Interactivity.BehaviorCollection behaviors = global::Uno.UI.HotDesign.Xaml.Interactivity.Interaction.GetBehaviors(__p2);
									behaviors.Add(GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
									{
										EventName = "PointerEntered",
										Actions =
										{
											GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()
											{
											}
											, (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action) =>
											{
												action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding 
												{
													Path = "OpenTeachingTipCommand"
												}
												);
											}
											))
										}
									}
									));
									behaviors.Add(GlobalStaticResources.__PreserveProperties(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.EventTriggerBehavior()
									{
										EventName = "Tapped",
										Actions =
										{
											GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction()
											{
											}
											, (global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction action) =>
											{
												action.SetBinding(global::Uno.UI.HotDesign.Xaml.Interactions.Core.InvokeCommandAction.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding 
												{
													Path = "ToggleTeachingTipCommand"
												}
												);
											}
											))
										}
									}
									));
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									__p2.CreationComplete();
								}
								))
								,
								GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.TeachingTip()
								{
									IsParsing = true,
									Name = "PromptTeachingTip",
									Content = GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
									{
										IsParsing = true,
										RowDefinitions =
										{
											new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),}
											,
											new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),}
											,
											new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),}
											,
											new global::Microsoft.UI.Xaml.Controls.RowDefinition() {Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star),}
										}
										,
										MaxWidth = 500,
										MaxHeight = 285,
										Children =
										{
											GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
											{
												IsParsing = true,
												Margin = new global::Microsoft.UI.Xaml.Thickness(-12, -12, -12, 0),
												ColumnDefinitions =
												{
													new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),}
													,
													new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star),}
													,
													new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() {Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto),}
												}
												,
												VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
												Padding = new global::Microsoft.UI.Xaml.Thickness(8, 0, 4, 0),
												Height = 32,
												Children =
												{
													GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
													{
														IsParsing = true,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
														Margin = new global::Microsoft.UI.Xaml.Thickness(0, 3, 0, 0),
													}
													, (global::Microsoft.UI.Xaml.Controls.TextBlock __p4) =>
													{
														__that._component_3 = __p4;
														global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p4, 1);
														global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodySemiBoldTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
														__p4.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding 
														{
															Path = "PromptHeaderText"
														}
														);
														global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p4, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
														__p4.CreationComplete();
													}
													))
													,
													GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Button()
													{
														IsParsing = true,
														CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4),
														Height = 24,
														Margin = new global::Microsoft.UI.Xaml.Thickness(0, 1, 0, 0),
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
														VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
														HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Center,
														Content = GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
														{
															IsParsing = true,
															Text = "Reuse",
															Margin = new global::Microsoft.UI.Xaml.Thickness(0, -2, 0, 0),
														}
														, (global::Microsoft.UI.Xaml.Controls.TextBlock __p4) =>
														{
															__that._component_4 = __p4;
															global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
															global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
															global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p4, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
															__p4.CreationComplete();
														}
														))
													}
													, (global::Microsoft.UI.Xaml.Controls.Button __p4) =>
													{
														__that._component_5 = __p4;
														global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p4, 2);
														global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "DefaultButtonStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
														__p4.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding 
														{
															Path = "Tag.RepeatUserMessageCommand",
															ElementName = _PromptTeachingTipSubject
														}
														);
														__p4.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding 
														{
														}
														);
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p4, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
														__p4.CreationComplete();
													}
													))
												}
											}
											, (global::Microsoft.UI.Xaml.Controls.Grid __p3) =>
											{
												__that._component_6 = __p3;
												global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p3, 0);
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p3, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "ControlFillColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
												__p3.CreationComplete();
											}
											))
											,
											GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
											{
												IsParsing = true,
												Margin = new global::Microsoft.UI.Xaml.Thickness(-12, 0),
												HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
												BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0, 0, 0, 1),
											}
											, (global::Microsoft.UI.Xaml.Controls.Grid __p3) =>
											{
												__that._component_7 = __p3;
												global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p3, 1);
												global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p3, global::Microsoft.UI.Xaml.Controls.Grid.BorderBrushProperty, "DividerStrokeColorDefaultBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
												__p3.CreationComplete();
											}
											))
											,
											GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.Grid()
											{
												IsParsing = true,
												Padding = new global::Microsoft.UI.Xaml.Thickness(-8, 3, 0, 0),
												Children =
												{
													GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Uno.Toolkit.UI.ChipGroup()
													{
														IsParsing = true,
														SelectionMode = global::Uno.Toolkit.UI.ChipSelectionMode.None,
														Margin = new global::Microsoft.UI.Xaml.Thickness(0),
														Padding = new global::Microsoft.UI.Xaml.Thickness(0),
														HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
														HorizontalContentAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
														ItemsPanel = GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.ItemsPanelTemplate(__ResourceOwner_1, Build_ResDicΞ16_DatTemΞ0_AniCon_ConTemΞ0_DatTemΞ0_GriΞ1_ShaConΞ0_GriΞ1_TeaTipΞ0_GriΞ2_GriΞ0_ChiGro_ItePanΞ0_ItePanTem))
													}
													, (global::Uno.Toolkit.UI.ChipGroup __p4) =>
													{
														__that._component_8 = __p4;
														__p4.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding 
														{
															Path = "ContextOptions"
														}
														);
														global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemContainerStyleProperty, "HD_ChatViewChipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
														global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemTemplateSelectorProperty, "SelectionContextTemplateSelector", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
														global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p4, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
														__p4.CreationComplete();
													}
													))
												}
											}
											, (global::Microsoft.UI.Xaml.Controls.Grid __p3) =>
											{
												global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p3, 2);
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
												__p3.CreationComplete();
											}
											))
											,
											GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.ScrollViewer()
											{
												IsParsing = true,
												Content = GlobalStaticResources.__PreserveProperties(Generic_23ded0e731d3e87d606c60ebf42e05aaXamlApplyExtensions.Generic_23ded0e731d3e87d606c60ebf42e05aa_XamlApply(new global::Microsoft.UI.Xaml.Controls.TextBlock()
												{
													IsParsing = true,
													TextWrapping = global::Microsoft.UI.Xaml.TextWrapping.WrapWholeWords,
													VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
													Margin = new global::Microsoft.UI.Xaml.Thickness(0, 13, 0, 8),
												}
												, (global::Microsoft.UI.Xaml.Controls.TextBlock __p4) =>
												{
													__that._component_9 = __p4;
													__p4.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding 
													{
														Path = "ChatViewMessage.Text",
														FallbackValue = "No prompt entered",
														TargetNullValue = "No prompt entered"
													}
													);
													global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, "TextFillColorPrimaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
													global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p4, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
													global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p4, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
													__p4.CreationComplete();
												}
												))
											}
											, (global::Microsoft.UI.Xaml.Controls.ScrollViewer __p3) =>
											{
												global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p3, 3);
												__p3.SetBinding(ScrollViewerRefreshBehavior.RefreshOnTrueProperty, new global::Microsoft.UI.Xaml.Data.Binding 
												{
													Path = "IsOpenTeachingTip"
												}
												);
												global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p3, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
												global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p3, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
												global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
												__p3.CreationComplete();
											}
											))
										}
									}
									, (global::Microsoft.UI.Xaml.Controls.Grid __p3) =>
									{
										__that._component_10 = __p3;
										global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p3, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
										__p3.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding 
										{
											ElementName = _PromptTextBlockSubject,
											Path = "DataContext"
										}
										);
										global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p3, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
										__p3.CreationComplete();
									}
									))
								}
								, (global::Microsoft.UI.Xaml.Controls.TeachingTip __p2) =>
								{
									__that._component_11 = __p2;
									__nameScope.RegisterName("PromptTeachingTip", __p2);
									__that.PromptTeachingTip = __p2;
									__p2.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.TargetProperty, new global::Microsoft.UI.Xaml.Data.Binding 
									{
										ElementName = _PromptTextBlockSubject
									}
									);
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "SolidBackgroundFillColorTertiaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									__p2.SetBinding(global::Microsoft.UI.Xaml.Controls.TeachingTip.IsOpenProperty, new global::Microsoft.UI.Xaml.Data.Binding 
									{
										Path = "IsOpenTeachingTip",
										Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
									}
									);
									__p2.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, new global::Microsoft.UI.Xaml.Data.Binding 
									{
										ElementName = _PromptTextBlockSubject,
										Path = "DataContext"
									}
									);
									__p2.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.TagProperty, new global::Microsoft.UI.Xaml.Data.Binding 
									{
										Path = "DataContext",
										ElementName = _ChatPanelSubject
									}
									);
									global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "PromptTeachingTipStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
									global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
									__p2.CreationComplete();
								}
								))
							}
						}
						, (global::Microsoft.UI.Xaml.Controls.Grid __p2) =>
						{
							global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
							__p2.CreationComplete();
						}
						))
					}
					, (global::Uno.UI.HotDesign.Controls.ShadowControl __p2) =>
					{
						__that._component_12 = __p2;
						global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p2, 1);
						global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p2, 1);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p2, global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, "HD_ControlFillColorQuaternaryBrush", isThemeResourceExtension: true, isHotReloadSupported: false, context: GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p2, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
						__p2.CreationComplete();
					}
					))
				}
			}
			, (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, __baseUri_Generic_23ded0e731d3e87d606c60ebf42e05aa);
				__p1.CreationComplete();
			}
			));

			global::Microsoft.UI.Xaml.FrameworkElement rootElement;
			rootElement = (object)__rootInstance as global::Microsoft.UI.Xaml.FrameworkElement;
			if (rootElement != null)
			{
				rootElement.Loading += this.__UpdateBindingsAndResources;
				rootElement.Unloaded += this.__StopTracking;
			}
			global::Microsoft.UI.Xaml.DependencyObject rootObject;
			rootObject = __rootInstance;
			if (rootObject != null)
			{
				if (global::Microsoft.UI.Xaml.NameScope.GetNameScope(rootObject) == null)
				{
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(rootObject, __nameScope);
					__nameScope.Owner = rootObject;
				}
				global::Uno.UI.FrameworkElementHelper.AddObjectReference(rootObject, this);
			}
			return __rootInstance;
		}
	}
}
