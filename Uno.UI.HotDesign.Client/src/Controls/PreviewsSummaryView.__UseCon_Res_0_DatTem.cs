/*
 * Builds, in code, a card for one data item: a Button whose content is a two-row Grid with a
 * non-interactive preview area above a title and subtitle caption. The preview area stacks two
 * collapsed panels, each holding an ItemsRepeater whose item elements come from nested builder
 * classes. A VisualStateGroup with StateTriggers bound to HasChildCards and HasDirectPreviews
 * decides which panel, if either, is made visible. All bindings carry no Source, so they resolve
 * against the DataContext the Button inherits.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Client.Controls
{
	/// <summary>
	/// The control view.
	/// </summary>
	internal sealed partial class PreviewsSummaryView : UserControl
	{
		private partial class __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904
		{
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public partial class __UseCon_ResΞ0_DatTem
			{
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = "ms-appx:///Uno.UI.HotDesign.Client/";
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 = __baseUri_prefix_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904 + "Controls/PreviewsSummaryView.xaml";

				/// <summary>
				/// Created once per builder instance and attached to the root Button in Build.
				/// </summary>
				private readonly NameScope _nameScope = new NameScope();

				public UIElement Build(object resourceOwner, TemplateMaterializationSettings settings)
				{
					// The Fill stretch makes items widen to use the whole row. Each item this
					// repeater realizes gets its element from BuildStyleGroupItem, with
					// resourceOwner passed through.
					var styleGroupedRepeater = new ItemsRepeater
					{
						Layout = new UniformGridLayout { ItemsStretch = UniformGridLayoutItemsStretch.Fill },
						ItemTemplate = new DataTemplate(resourceOwner, BuildStyleGroupItem),
					};

					// Starts collapsed and is shown only by the setter in MosaicStyleGroupedState.
					var styleGroupedPanel = new Grid
					{
						Name = "StyleGroupedPanel",
						Visibility = Visibility.Collapsed,
					};
					styleGroupedPanel.Children.Add(styleGroupedRepeater);

					// Items are stacked vertically and centered, unlike the stretched grid layout
					// used for the style groups.
					var directPreviewsRepeater = new ItemsRepeater
					{
						HorizontalAlignment = HorizontalAlignment.Center,
						VerticalAlignment = VerticalAlignment.Center,
						Layout = new StackLayout { Orientation = Orientation.Vertical },
						ItemTemplate = new DataTemplate(resourceOwner, BuildDirectPreviewItem),
					};

					var directPreviewsPanel = new Grid
					{
						Name = "DirectPreviewsPanel",
						Visibility = Visibility.Collapsed,
						HorizontalAlignment = HorizontalAlignment.Stretch,
						VerticalAlignment = VerticalAlignment.Stretch,
					};
					directPreviewsPanel.Children.Add(directPreviewsRepeater);

					// Both panels share this Grid's single cell, so they overlap and only their
					// Visibility decides which one shows.
					var previewsGrid = new Grid();
					previewsGrid.Children.Add(styleGroupedPanel);
					previewsGrid.Children.Add(directPreviewsPanel);
					FrameworkElementHelper.SetBaseUri(previewsGrid, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);

					// Turning off hit testing keeps the repeaters from taking pointer input, so
					// clicks on the previews reach the Button.
					var previewsBorder = new Border
					{
						IsHitTestVisible = false,
						Child = previewsGrid,
					};

					var captionPanel = new StackPanel
					{
						Padding = new Thickness(12, 8, 12, 12),
					};
					var titleText = new TextBlock
					{
						TextWrapping = TextWrapping.WrapWholeWords,
						TextTrimming = TextTrimming.CharacterEllipsis,
						MaxLines = 2,
					};
					// Binds to Title on the inherited DataContext. Text wraps at word boundaries
					// and is cut with an ellipsis after two lines.
					titleText.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("Title") });
					captionPanel.Children.Add(titleText);
					var subtitleText = new TextBlock
					{
						TextTrimming = TextTrimming.CharacterEllipsis,
						Margin = new Thickness(0, 2, 0, 0),
					};
					subtitleText.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("Subtitle") });
					captionPanel.Children.Add(subtitleText);
					// Places the caption in the second row; previewsBorder stays in the default
					// row 0.
					Grid.SetRow(captionPanel, 1);
					FrameworkElementHelper.SetBaseUri(captionPanel, __baseUri_PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904);

					var contentGrid = new Grid();
					// Both rows are Auto, so the card's height follows the previews plus the
					// caption.
					contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
					contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
					contentGrid.Children.Add(previewsBorder);
					contentGrid.Children.Add(captionPanel);

					var displayStates = new VisualStateGroup { Name = "MosaicDisplayStates" };
					// This state has no trigger or setter, so while neither trigger is active both
					// panels stay collapsed.
					displayStates.States.Add(new VisualState { Name = "MosaicDefaultState" });
					var styleGroupedState = CreateTriggeredState("MosaicStyleGroupedState", "HasChildCards");
					// The setter targets the panel object directly rather than looking it up by
					// name.
					styleGroupedState.Setters.Add(new Setter { Target = new TargetPropertyPath { Target = styleGroupedPanel, Path = new PropertyPath("Visibility") }, Value = Visibility.Visible });
					displayStates.States.Add(styleGroupedState);
					var directPreviewsState = CreateTriggeredState("MosaicDirectPreviewsState", "HasDirectPreviews");
					directPreviewsState.Setters.Add(new Setter { Target = new TargetPropertyPath { Target = directPreviewsPanel, Path = new PropertyPath("Visibility") }, Value = Visibility.Visible });
					displayStates.States.Add(directPreviewsState);
					// The group is attached to contentGrid, the Button's content.
					VisualStateManager.GetVisualStateGroups(contentGrid).Add(displayStates);

					var summaryRoot = new Button
					{
						Name = "SummaryRoot",
						HorizontalAlignment = HorizontalAlignment.Stretch,
						VerticalAlignment = VerticalAlignment.Top,
						HorizontalContentAlignment = HorizontalAlignment.Stretch,
						VerticalContentAlignment = VerticalAlignment.Stretch,
						Padding = new Thickness(0),
						BorderThickness = new Thickness(1),
						CornerRadius = new CornerRadius(16),
						Content = contentGrid,
					};

					// A scope is assigned only if the Button has none, and the scope's Owner is
					// set to the Button.
					if (NameScope.GetNameScope(summaryRoot) == null)
					{
						NameScope.SetNameScope(summaryRoot, _nameScope);
						_nameScope.Owner = summaryRoot;
					}

					return summaryRoot;
				}

				/// <summary>
				/// Makes a state that applies while the property at triggerPath on the DataContext
				/// is true, through a StateTrigger whose IsActive is bound to that path.
				/// </summary>
				private static VisualState CreateTriggeredState(string stateName, string triggerPath)
				{
					var trigger = new StateTrigger();
					trigger.SetBinding(StateTrigger.IsActiveProperty, new Binding { Path = new PropertyPath(triggerPath) });

					var state = new VisualState { Name = stateName };
					state.StateTriggers.Add(trigger);
					return state;
				}

				private static UIElement BuildStyleGroupItem(object owner, TemplateMaterializationSettings settings)
				{
					// Each call creates a new nested builder, so every realized item gets its own
					// builder and name scope.
					return new __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem().Build(owner, settings);
				}

				private static UIElement BuildDirectPreviewItem(object owner, TemplateMaterializationSettings settings)
				{
					// Same pattern as BuildStyleGroupItem, but it uses the builder for items of
					// the direct previews repeater.
					return new __PreviewsSummaryView_91c97b2a2964c0fa94318f1be5551904.__UseCon_ResΞ0_DatTemΞ0_ButΞ0_GriΞ0_BorΞ0_GriΞ1_GriΞ0_IteRep_IteTemΞ0_DatTem().Build(owner, settings);
				}
			}
		}
	}
}
