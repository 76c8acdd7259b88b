using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Uno.UI.HotDesign.Chat.__Resources
{
	internal partial class __Generic_23ded0e731d3e87d606c60ebf42e05aa
	{
		public partial class __ResDicΞ30_StyΞ0_Set_ValΞ0_ConTem
		{
			public UIElement Build(object __ResourceOwner_1, TemplateMaterializationSettings __settings)
			{
				var c = new ci();
				c.ss = this;
				c.__that = this;
				this.__ResourceOwner_1 = __ResourceOwner_1;

				var rootGrid = new Grid
				{
					Margin = new Thickness(0, 0, 0, 0),
				};

				var chatPanel = new Border
				{
					Name = "ChatPanel",
					CornerRadius = new CornerRadius(8, 0, 0, 8),
				};

				var searchContentControl = new Uno.UI.HotDesign.Controls.SearchContentControl
				{
					Title = "Agent",
					HideSearch = true,
					TitleMargin = new Thickness(0, 0, 16, 0),
					TitleTemplate = new DataTemplate(__ResourceOwner_1, new NewFrameworkTemplateBuilder(Build_ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConCon_TitTemΞ0_DatTem)),
				};

				// Header "New" button
				var newButtonText = new TextBlock
				{
					Text = "New",
				};
				c.tk(newButtonText);

				var newButton = new Button
				{
					Height = 22,
					Width = 47,
					Margin = new Thickness(0, 0, 12, 0),
					Padding = new Thickness(0),
					VerticalAlignment = VerticalAlignment.Center,
					Content = newButtonText,
				};
				newButton.SetBinding(ButtonBase.CommandProperty, new Binding { Path = new PropertyPath("StartNewCommand") });
				ToolTipService.SetToolTip(newButton, "Clear history and restart chat");
				searchContentControl.TrailingContent = newButton;

				// Main content grid
				var contentGrid = new Grid();
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
				contentGrid.Margin = new Thickness(16, 0, 16, 16);

				var headerDivider = new Rectangle
				{
					Height = 1,
					Margin = new Thickness(-16, 0, -16, 8),
				};
				c.tl(headerDivider);
				contentGrid.Children.Add(headerDivider);

				// Chat history
				var chatContentScrollViewer = new ScrollViewer
				{
					Name = "ChatContentScrollViewer",
					Visibility = Visibility.Collapsed,
					Margin = new Thickness(0, 0, -16, 0),
					Padding = new Thickness(0, 0, 16, 0),
					HorizontalContentAlignment = HorizontalAlignment.Stretch,
					HorizontalAlignment = HorizontalAlignment.Stretch,
				};

				var chatItemsRepeater = new ItemsRepeater
				{
					Name = "ChatItemsRepeater",
					HorizontalAlignment = HorizontalAlignment.Left,
					VerticalAlignment = VerticalAlignment.Bottom,
					Margin = new Thickness(0, 0, 0, 2),
					Layout = new StackLayout { Orientation = Orientation.Vertical },
					ItemTemplate = new DataTemplate(__ResourceOwner_1, new NewFrameworkTemplateBuilder(Build_ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConConΞ0_GriΞ1_ScrVieΞ0_IteRep_IteTemΞ0_DatTem)),
				};
				c.tm(chatItemsRepeater);
				chatContentScrollViewer.Content = chatItemsRepeater;
				c.tn(chatContentScrollViewer);
				contentGrid.Children.Add(chatContentScrollViewer);

				// Generation in progress notice
				var generationInProgressPrompt = new Grid
				{
					Name = "GenerationInProgressPrompt",
					Visibility = Visibility.Collapsed,
					Margin = new Thickness(0, 0, 0, 8),
					VerticalAlignment = VerticalAlignment.Top,
				};
				generationInProgressPrompt.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
				generationInProgressPrompt.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });

				var progressGrid = new Grid
				{
					Padding = new Thickness(0, 4, 0, 12),
				};
				progressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				progressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });

				var progressText = new TextBlock
				{
					TextWrapping = TextWrapping.WrapWholeWords,
					VerticalAlignment = VerticalAlignment.Center,
				};
				progressText.Inlines.Add(new Run { Text = "This may take a few seconds." });
				progressText.Inlines.Add(new Run { Text = "" });
				progressText.Inlines.Add(new LineBreak());
				progressText.Inlines.Add(new Run { Text = "" });
				progressText.Inlines.Add(new Run { Text = "Closing this window will not interrupt generation." });
				c.to(progressText);
				progressGrid.Children.Add(progressText);

				var generationProgressRing = new ProgressRing
				{
					Name = "GenerationProgressRing",
					Height = 15,
					Width = 15,
					IsActive = false,
					VerticalAlignment = VerticalAlignment.Center,
				};
				c.tp(generationProgressRing);
				progressGrid.Children.Add(generationProgressRing);
				generationInProgressPrompt.Children.Add(progressGrid);

				var progressDivider = new Rectangle
				{
					Height = 1,
					Margin = new Thickness(-16, 0, -16, 0),
				};
				c.tq(progressDivider);
				generationInProgressPrompt.Children.Add(progressDivider);
				c.tr(generationInProgressPrompt);
				contentGrid.Children.Add(generationInProgressPrompt);

				// JSON reflection warning
				var jsonReflectionWarning = new Grid
				{
					Name = "JsonReflectionWarning",
					VerticalAlignment = VerticalAlignment.Top,
					Visibility = Visibility.Collapsed,
					Padding = new Thickness(12, 8),
					Margin = new Thickness(0, 8, 0, 8),
					CornerRadius = new CornerRadius(4),
				};

				var warningContent = new Grid();
				warningContent.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
				warningContent.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				warningContent.ColumnSpacing = 8;

				var warningIcon = new PathIcon
				{
					Data = "M12,2L1,21H23M12,6L19.53,19H4.47M11,10V14H13V10M11,16V18H13V16",
					Width = 16,
					Height = 16,
					VerticalAlignment = VerticalAlignment.Top,
					Margin = new Thickness(0, 2, 0, 0),
				};
				c.ts(warningIcon);
				warningContent.Children.Add(warningIcon);

				var warningTextPanel = new StackPanel
				{
					Spacing = 4,
				};

				var warningTitle = new TextBlock
				{
					Text = "JSON Reflection Required",
				};
				c.tt(warningTitle);
				warningTextPanel.Children.Add(warningTitle);

				var warningBody = new TextBlock
				{
					TextWrapping = TextWrapping.WrapWholeWords,
				};
				warningBody.Inlines.Add(new Run { Text = "XAML generation requires " });
				warningBody.Inlines.Add(new Run { Text = "JsonSerializerIsReflectionEnabledByDefault", FontFamily = new FontFamily("Consolas") });
				warningBody.Inlines.Add(new Run { Text = " to be enabled." });
				warningBody.Inlines.Add(new LineBreak());
				warningBody.Inlines.Add(new Run { Text = "Please set " });
				warningBody.Inlines.Add(new Run { Text = "JsonSerializerIsReflectionEnabledByDefault", FontFamily = new FontFamily("Consolas") });
				warningBody.Inlines.Add(new Run { Text = " to true in your project file and rebuild." });
				c.tu(warningBody);
				warningTextPanel.Children.Add(warningBody);

				Grid.SetColumn(warningTextPanel, 1);
				warningContent.Children.Add(warningTextPanel);
				jsonReflectionWarning.Children.Add(warningContent);
				c.tv(jsonReflectionWarning);
				contentGrid.Children.Add(jsonReflectionWarning);

				var dividerAfterWarning = new Rectangle
				{
					Name = "DividerAfterWarning",
					Height = 1,
					Margin = new Thickness(-16, 0, -16, 0),
				};
				c.tw(dividerAfterWarning);
				contentGrid.Children.Add(dividerAfterWarning);

				// Selected context chips
				var inputFooter = new Grid();
				inputFooter.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				inputFooter.Padding = new Thickness(0, 11, 0, 0);
				inputFooter.MinHeight = 20;

				var selectionContextChipGroup = new Uno.Toolkit.UI.ChipGroup();
				selectionContextChipGroup.Resources["ImagePreviewFlyout"] = new Uno.UI.Xaml.WeakResourceInitializer(__ResourceOwner_1, c.tx);
				selectionContextChipGroup.Name = "PART_SelectionContextChipGroup";
				selectionContextChipGroup.IsEnabled = false;
				selectionContextChipGroup.SelectionMode = Uno.Toolkit.UI.ChipSelectionMode.None;
				selectionContextChipGroup.CanRemove = true;
				selectionContextChipGroup.MinHeight = 20;
				selectionContextChipGroup.Margin = new Thickness(0, 0, 0, 0);
				selectionContextChipGroup.Padding = new Thickness(0);
				selectionContextChipGroup.HorizontalAlignment = HorizontalAlignment.Stretch;
				selectionContextChipGroup.HorizontalContentAlignment = HorizontalAlignment.Left;
				selectionContextChipGroup.VerticalAlignment = VerticalAlignment.Bottom;
				selectionContextChipGroup.ItemsPanel = new ItemsPanelTemplate(__ResourceOwner_1, new NewFrameworkTemplateBuilder(Build_ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConConΞ0_GriΞ5_GriΞ0_ChiGro_ItePanΞ0_ItePanTem));

				// Add-to-prompt flyout
				var contextFlyout = new Flyout
				{
					Placement = FlyoutPlacementMode.TopEdgeAlignedLeft,
				};

				var flyoutBorder = new Border
				{
					CornerRadius = new CornerRadius(7),
					MinWidth = 313,
					MinHeight = 107,
					MaxWidth = 520,
				};

				var flyoutGrid = new Grid();
				flyoutGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
				flyoutGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

				var addToPromptFrame = new Grid
				{
					Margin = new Thickness(-1, 0, 0, 1),
					BorderThickness = new Thickness(1),
				};

				var addToPromptGrid = new Grid();
				addToPromptGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
				addToPromptGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
				addToPromptGrid.CornerRadius = new CornerRadius(3);
				addToPromptGrid.Padding = new Thickness(11, 7, 12, 6);
				addToPromptGrid.Margin = new Thickness(5, 4, 4, 4);

				var addToPromptText = new TextBlock
				{
					Text = "Add to prompt",
					Margin = new Thickness(1, 4, 4, 4),
				};
				c.ud(addToPromptText);
				addToPromptGrid.Children.Add(addToPromptText);

				var addContextIcon = new PathIcon();
				c.ue(addContextIcon);

				var addContextButton = new Button
				{
					HorizontalAlignment = HorizontalAlignment.Right,
					VerticalAlignment = VerticalAlignment.Center,
					Margin = new Thickness(0, 0, 3, 0),
					Content = addContextIcon,
				};
				c.uf(addContextButton);
				addToPromptGrid.Children.Add(addContextButton);

				c.ug(addToPromptGrid);
				addToPromptFrame.Children.Add(addToPromptGrid);
				c.uh(addToPromptFrame);
				flyoutGrid.Children.Add(addToPromptFrame);

				var noMoreOptionsText = new TextBlock
				{
					Margin = new Thickness(12, 0, 0, 8),
					TextWrapping = TextWrapping.WrapWholeWords,
					Text = "No more options available.",
					VerticalAlignment = VerticalAlignment.Center,
				};
				c.ui(noMoreOptionsText);
				flyoutGrid.Children.Add(noMoreOptionsText);

				var itemsSourceChipGroup = new Uno.Toolkit.UI.ChipGroup
				{
					SelectionMode = Uno.Toolkit.UI.ChipSelectionMode.None,
					Margin = new Thickness(0),
					Padding = new Thickness(3, 0, 0, 0),
					HorizontalAlignment = HorizontalAlignment.Left,
					HorizontalContentAlignment = HorizontalAlignment.Left,
					VerticalAlignment = VerticalAlignment.Top,
					ItemsPanel = new ItemsPanelTemplate(__ResourceOwner_1, new NewFrameworkTemplateBuilder(Build_ResDicΞ30_StyΞ0_Set_ValΞ0_ConTemΞ0_GriΞ0_BorΞ0_SeaConConΞ0_GriΞ5_GriΞ0_ChiGro_ConFlyΞ0_FlyΞ0_BorΞ0_GriΞ2_ChiGro_ItePanΞ0_ItePanTem)),
				};
				c.uj(itemsSourceChipGroup);
				flyoutGrid.Children.Add(itemsSourceChipGroup);

				flyoutBorder.Child = flyoutGrid;
				c.uk(flyoutBorder);
				contextFlyout.Content = flyoutBorder;
				c.ul(contextFlyout);
				selectionContextChipGroup.ContextFlyout = contextFlyout;

				c.um(selectionContextChipGroup);
				inputFooter.Children.Add(selectionContextChipGroup);
				Grid.SetRow(inputFooter, 3);
				contentGrid.Children.Add(inputFooter);

				// Prompt input
				var promptTextBox = new TextBox
				{
					Name = "PromptTextBox",
					TextWrapping = TextWrapping.Wrap,
					MinHeight = 66,
					MaxHeight = 400,
					Margin = new Thickness(0, 4, 0, 8),
					VerticalContentAlignment = VerticalAlignment.Top,
					PlaceholderText = "Type a prompt or just click Generate",
					AcceptsReturn = true,
					AllowDrop = true,
				};
				c.un(promptTextBox);
				contentGrid.Children.Add(promptTextBox);

				// Generate / Cancel / credits
				var generateGrid = new Grid();

				var generateButton = new Button
				{
					Name = "GenerateButton",
					Height = 28,
					IsEnabled = false,
					VerticalAlignment = VerticalAlignment.Center,
					HorizontalAlignment = HorizontalAlignment.Right,
				};

				var generatePanel = new StackPanel
				{
					Orientation = Orientation.Horizontal,
					Spacing = 8,
					Padding = new Thickness(21, 4, 22, 6),
				};

				var generateText = new TextBlock
				{
					Text = "Generate",
				};
				c.uo(generateText);
				generatePanel.Children.Add(generateText);

				var generateIcon = new PathIcon();
				c.up(generateIcon);
				generatePanel.Children.Add(generateIcon);

				generateButton.Content = generatePanel;
				c.uq(generateButton);
				generateGrid.Children.Add(generateButton);

				var cancelButton = new Button
				{
					Name = "CancelButton",
					Content = "Cancel",
					Height = 28,
					MinWidth = 120,
					Visibility = Visibility.Collapsed,
					HorizontalAlignment = HorizontalAlignment.Right,
					VerticalAlignment = VerticalAlignment.Center,
				};
				c.ur(cancelButton);
				generateGrid.Children.Add(cancelButton);

				var creditsPanel = new StackPanel
				{
					HorizontalAlignment = HorizontalAlignment.Left,
					VerticalAlignment = VerticalAlignment.Center,
				};

				var creditsUsedNumber = new TextBlock
				{
					HorizontalAlignment = HorizontalAlignment.Left,
					TextAlignment = TextAlignment.Left,
				};
				c.us(creditsUsedNumber);
				creditsPanel.Children.Add(creditsUsedNumber);

				var creditsUsedText = new TextBlock
				{
					Text = "Credits Used",
					HorizontalAlignment = HorizontalAlignment.Left,
					TextAlignment = TextAlignment.Left,
				};
				c.ut(creditsUsedText);
				creditsPanel.Children.Add(creditsUsedText);

				creditsPanel.SetBinding(UIElement.VisibilityProperty, new Binding
				{
					Path = new PropertyPath("CreditsUsedText"),
					Converter = Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
						"StringNullOrEmptyToVisibleConverter",
						typeof(IValueConverter),
						GlobalStaticResources.ResourceDictionarySingleton__Generic_23ded0e731d3e87d606c60ebf42e05aa.GetParseContext()) as IValueConverter,
				});
				generateGrid.Children.Add(creditsPanel);

				Grid.SetRow(generateGrid, 5);
				contentGrid.Children.Add(generateGrid);

				searchContentControl.Content = contentGrid;
				chatPanel.Child = searchContentControl;
				c.uu(chatPanel);
				rootGrid.Children.Add(chatPanel);

				__rootInstance = rootGrid;

				if (__rootInstance is FrameworkElement rootElement)
				{
					rootElement.Loading += __UpdateBindingsAndResources;
					rootElement.Unloaded += __StopTracking;
				}

				if (__rootInstance != null)
				{
					if (NameScope.GetNameScope(__rootInstance) == null)
					{
						NameScope.SetNameScope(__rootInstance, __nameScope);
						__nameScope.Owner = __rootInstance;
					}

					Uno.UI.FrameworkElementHelper.AddObjectReference(__rootInstance, this);
				}

				return __rootInstance;
			}
		}
	}
}
