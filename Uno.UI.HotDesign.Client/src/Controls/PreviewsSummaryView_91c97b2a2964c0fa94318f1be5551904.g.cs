#pragma warning disable CS1591

namespace Uno.UI.HotDesign.Client.Controls
{
	internal sealed partial class PreviewsSummaryView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private partial class __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 
		{
			public partial class __UseCon_ResΞ0_DatTem
				{
					private void ApplyChildCardsLayout(global::Microsoft.UI.Xaml.Controls.UniformGridLayout layout)
					{
						_component_0 = layout;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_0, __nameScope);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							layout, 
							global::Microsoft.UI.Xaml.Controls.UniformGridLayout.MinItemWidthProperty, 
							"MosaicMinItemWidth", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							layout, 
							global::Microsoft.UI.Xaml.Controls.UniformGridLayout.MinColumnSpacingProperty, 
							"ThumbnailSpacing", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							layout, 
							global::Microsoft.UI.Xaml.Controls.UniformGridLayout.MinRowSpacingProperty, 
							"ThumbnailSpacing", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
					}

					private void ApplyChildCardsRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater repeater)
					{
						_component_1 = repeater;
						repeater.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "ChildCards" });
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(repeater, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						repeater.CreationComplete();
					}

					private void ApplyStyleGroupedPanel(global::Microsoft.UI.Xaml.Controls.Grid panel)
					{
						__nameScope.RegisterName("StyleGroupedPanel", panel);
						StyleGroupedPanel = panel;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(panel, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						panel.CreationComplete();
					}

					private void ApplyPreviewsLayout(global::Microsoft.UI.Xaml.Controls.StackLayout layout)
					{
						_component_2 = layout;
						global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_2, __nameScope);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							layout, 
							global::Microsoft.UI.Xaml.Controls.StackLayout.SpacingProperty, 
							"ThumbnailSpacing", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
					}

					private void ApplyPreviewsRepeater(global::Microsoft.UI.Xaml.Controls.ItemsRepeater repeater)
					{
						_component_3 = repeater;
						repeater.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "Previews" });
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(repeater, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						repeater.CreationComplete();
					}

					private void ApplyDirectPreviewsPanel(global::Microsoft.UI.Xaml.Controls.Grid panel)
					{
						__nameScope.RegisterName("DirectPreviewsPanel", panel);
						DirectPreviewsPanel = panel;
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(panel, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						panel.CreationComplete();
					}

					private void ApplyPreviewArea(global::Microsoft.UI.Xaml.Controls.Border border)
					{
						_component_4 = border;
						global::Microsoft.UI.Xaml.Controls.Grid.SetRow(border, 0);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							border, 
							global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, 
							"HD_CanvasBackgroundBrush", 
							isThemeResourceExtension: true, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							border, 
							global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty, 
							"ChildrenContainerCornerRadius", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							border, 
							global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty, 
							"ChildrenContainerMargin", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							border, 
							global::Microsoft.UI.Xaml.Controls.Border.PaddingProperty, 
							"ChildrenContainerPadding", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							border, 
							global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, 
							"PreviewAreaMinHeight", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(border, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						border.CreationComplete();
					}

					private void ApplyTitle(global::Microsoft.UI.Xaml.Controls.TextBlock textBlock)
					{
						_component_5 = textBlock;
						textBlock.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "Title" });
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							textBlock, 
							global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, 
							"HD_BodyTextBlockStyle", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							textBlock, 
							global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, 
							"TextFillColorPrimaryBrush", 
							isThemeResourceExtension: true, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBlock, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						textBlock.CreationComplete();
					}

					private void ApplySubtitle(global::Microsoft.UI.Xaml.Controls.TextBlock textBlock)
					{
						_component_6 = textBlock;
						textBlock.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding{ Path = "Subtitle" });
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							textBlock, 
							global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, 
							"TextFillColorSecondaryBrush", 
							isThemeResourceExtension: true, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							textBlock, 
							global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, 
							"HD_HintTextBlockStyle", 
							isThemeResourceExtension: false, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBlock, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						textBlock.CreationComplete();
					}

					private void ApplyMosaicStatesHost(global::Microsoft.UI.Xaml.Controls.Grid grid)
					{
						var displayStates = new global::Microsoft.UI.Xaml.VisualStateGroup { Name = "MosaicDisplayStates" };

						var defaultState = new global::Microsoft.UI.Xaml.VisualState { Name = "MosaicDefaultState" };
						ApplyMosaicDefaultState(defaultState);
						displayStates.States.Add(defaultState);

						var styleGroupedState = new global::Microsoft.UI.Xaml.VisualState { Name = "MosaicStyleGroupedState" };
						styleGroupedState.StateTriggers.Add(new global::Microsoft.UI.Xaml.StateTrigger());
						ApplyMosaicStyleGroupedState(styleGroupedState);
						displayStates.States.Add(styleGroupedState);

						var directPreviewsState = new global::Microsoft.UI.Xaml.VisualState { Name = "MosaicDirectPreviewsState" };
						directPreviewsState.StateTriggers.Add(new global::Microsoft.UI.Xaml.StateTrigger());
						ApplyMosaicDirectPreviewsState(directPreviewsState);
						displayStates.States.Add(directPreviewsState);

						ApplyMosaicDisplayStates(displayStates);
						global::Microsoft.UI.Xaml.VisualStateManager.SetVisualStateGroups(grid, new global::Microsoft.UI.Xaml.VisualStateGroup[] { displayStates });
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						grid.CreationComplete();
					}

					private void ApplyMosaicDefaultState(global::Microsoft.UI.Xaml.VisualState state)
					{
						__nameScope.RegisterName("MosaicDefaultState", state);
						MosaicDefaultState = state;
					}

					private void ApplyMosaicStyleGroupedState(global::Microsoft.UI.Xaml.VisualState state)
					{
						__nameScope.RegisterName("MosaicStyleGroupedState", state);
						MosaicStyleGroupedState = state;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
						{
							state.Name = "MosaicStyleGroupedState";
							state.Setters.Add(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_StyleGroupedPanelSubject, "Visibility"),
								Value = "Visible"
							});
						});
					}

					private void ApplyMosaicDirectPreviewsState(global::Microsoft.UI.Xaml.VisualState state)
					{
						__nameScope.RegisterName("MosaicDirectPreviewsState", state);
						MosaicDirectPreviewsState = state;
						global::Uno.UI.Helpers.MarkupHelper.SetVisualStateLazy(state, () =>
						{
							state.Name = "MosaicDirectPreviewsState";
							state.Setters.Add(new global::Microsoft.UI.Xaml.Setter
							{
								Target = new global::Microsoft.UI.Xaml.TargetPropertyPath(_DirectPreviewsPanelSubject, "Visibility"),
								Value = "Visible"
							});
						});
					}

					private void ApplyMosaicDisplayStates(global::Microsoft.UI.Xaml.VisualStateGroup group)
					{
						__nameScope.RegisterName("MosaicDisplayStates", group);
						MosaicDisplayStates = group;
					}

					private void ApplyCardButton(global::Microsoft.UI.Xaml.Controls.Button button)
					{
						_component_7 = button;
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							button, 
							global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, 
							"CardStrokeColorDefaultBrush", 
							isThemeResourceExtension: true, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
							button, 
							global::Microsoft.UI.Xaml.FrameworkElement.BackgroundProperty, 
							"HD_BackgroundBrush", 
							isThemeResourceExtension: true, 
							isHotReloadSupported: false, 
							context: GlobalStaticResources.__ParseContext_);
						button.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path = "DataContext.CardClickedCommand", ElementName = _SummaryRootSubject });
						button.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, new global::Microsoft.UI.Xaml.Data.Binding());
						global::Uno.UI.FrameworkElementHelper.SetBaseUri(button, "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml");
						button.CreationComplete();
					}
				}
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public partial class __UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/Controls/PreviewsSummaryView.xaml";
				private object __ResourceOwner_1;
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
			}
		}
	}
}
