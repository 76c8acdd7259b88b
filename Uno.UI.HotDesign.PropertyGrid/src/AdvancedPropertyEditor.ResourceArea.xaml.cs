/*
 * Builds part of the property editor's resource picker in code: a collapsed grid with a "Resource"
 * label beside an AutoSuggestBox. The grid's data context is the ResourceViewModel property of the
 * inherited context, so the box's bindings and commands resolve against that view model. Choosing
 * a suggestion invokes ResourceSelectedCommand. Focusing the box invokes ResourcesGotFocusCommand
 * and then selects all text in the box's inner TextBox. Theme values come from application
 * resources by key and are skipped when a key is absent.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Xaml.Interactions.Core;
using Uno.UI.HotDesign.Xaml.Interactivity;

namespace Uno.UI.HotDesign.PropertyGrid
{
	internal sealed partial class AdvancedPropertyEditor : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private Grid CreateResourceGrid()
		{
			// Starts collapsed, so the grid takes no layout space until its Visibility is changed.
			var resourceGrid = new Grid { Name = "ResourceGrid", Visibility = Visibility.Collapsed };

			var contentGrid = new Grid
			{
				ColumnSpacing = 16d,
				Margin = new Thickness(16, 16, 24, 16)
			};
			// The label column sizes to the label's text and the second column takes the rest of
			// the width for the suggestion box.
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Auto) });
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

			var label = new TextBlock { Text = "Resource", Margin = new Thickness(8, 4, 8, 7) };
			ApplyResource(label, FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle");
			contentGrid.Children.Add(label);

			contentGrid.Children.Add(CreateResourceAutoSuggestBox());

			resourceGrid.Children.Add(contentGrid);

			ResourceGrid = resourceGrid;
			// Assigning the grid's DataContext moves the context one level down for every child
			// binding, so "ResourceValue" here means ResourceViewModel.ResourceValue.
			resourceGrid.SetBinding(FrameworkElement.DataContextProperty, new Binding { Path = new PropertyPath("ResourceViewModel") });

			return resourceGrid;
		}

		private AutoSuggestBox CreateResourceAutoSuggestBox()
		{
			var box = new AutoSuggestBox
			{
				Name = "ResourceAutoSuggestBox",
				HorizontalAlignment = HorizontalAlignment.Stretch,
				VerticalAlignment = VerticalAlignment.Top,
				UpdateTextOnSelect = true,
				QueryIcon = new SymbolIcon { Symbol = Symbol.Find },
				TextMemberPath = "Key",
				DisplayMemberPath = "Key",
				VerticalContentAlignment = VerticalAlignment.Center
			};

			ResourceAutoSuggestBox = box;
			Grid.SetColumn(box, 1);
			// TwoWay binding sends typed or chosen text back to the view model; UpdateTextOnSelect
			// fills it with the chosen item's Key.
			box.SetBinding(AutoSuggestBox.TextProperty, new Binding { Path = new PropertyPath("ResourceValue"), Mode = BindingMode.TwoWay });
			ApplyResource(box, Control.FontSizeProperty, "HD_BodyFontSize");
			ApplyResource(box, Control.FontWeightProperty, "HD_BodyFontWeight");
			box.SetBinding(AutomationProperties.AutomationIdProperty, new Binding { Path = new PropertyPath("ResourceEditorAutoSuggestBoxAutomationId") });
			box.SetBinding(ItemsControl.ItemsSourceProperty, new Binding { Path = new PropertyPath("FilteredResources"), Mode = BindingMode.OneWay });

			BehaviorCollection behaviors = Interaction.GetBehaviors(box);

			var suggestionChosen = new EventTriggerBehavior { EventName = "SuggestionChosen" };
			suggestionChosen.Actions.Add(CreateInvokeCommandAction("ResourceSelectedCommand"));
			behaviors.Add(suggestionChosen);

			var gotFocus = new EventTriggerBehavior { EventName = "GotFocus" };
			gotFocus.Actions.Add(CreateInvokeCommandAction("ResourcesGotFocusCommand"));
			var selectAll = new CallMethodAction { MethodName = "SelectAll" };
			// TargetObject is assigned only on Loaded, when the box's template and its inner
			// TextBox are in the visual tree; FindTextBox may still return null.
			box.Loaded += (s, e) => selectAll.TargetObject = FindTextBox(box);
			gotFocus.Actions.Add(selectAll);
			behaviors.Add(gotFocus);

			return box;
		}

		/// <summary>
		/// Depth-first search that checks each child before that child's descendants and returns
		/// the first TextBox found, or null if there is none.
		/// </summary>
		private static TextBox FindTextBox(DependencyObject parent)
		{
			for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
			{
				var child = VisualTreeHelper.GetChild(parent, i);
				if (child is TextBox textBox)
				{
					return textBox;
				}
				if (FindTextBox(child) is { } found)
				{
					return found;
				}
			}
			return null;
		}

		private static InvokeCommandAction CreateInvokeCommandAction(string commandPath)
		{
			var action = new InvokeCommandAction();
			// The command is bound by path, so it resolves against the DataContext the behavior
			// sees, and it stays null if no property matches.
			action.SetBinding(InvokeCommandAction.CommandProperty, new Binding { Path = new PropertyPath(commandPath) });
			return action;
		}

		private void InitializeGridMainArea(Grid grid)
		{
			grid.Name = "GridMainArea";
			GridMainArea = grid;
			Grid.SetRow(grid, 1);
			ApplyResource(grid, Panel.BackgroundProperty, "SolidBackgroundFillColorSecondaryBrush");
		}

		private static void InitializeMultilineLabel(TextBlock textBlock)
		{
			ApplyResource(textBlock, FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle");
		}

		private void InitializeTeachingTipBinding(TeachingTip teachingTip)
		{
			teachingTip.Name = "TeachingTipBinding";
			TeachingTipBinding = teachingTip;
			teachingTip.SetBinding(TeachingTip.TargetProperty, new Binding { Path = new PropertyPath("TeachingTipDisplayedTarget") });
			teachingTip.SetBinding(TeachingTip.IsOpenProperty, new Binding { Path = new PropertyPath("IsTeachingTipDisplayed") });
		}

		private static void ApplyResource(DependencyObject target, DependencyProperty property, string key)
		{
			// If there is no current Application or the key is not in its top-level resources, the
			// property keeps its current value and no error is raised.
			if (Application.Current?.Resources is { } resources && resources.TryGetValue(key, out var value))
			{
				target.SetValue(property, value);
			}
		}
	}
}
