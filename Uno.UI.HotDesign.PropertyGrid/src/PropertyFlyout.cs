/*
 * Builds parts of a property-editing dialog's visual tree in code: an Expander style for the
 * header, header text runs and text blocks, a close button, a draggable grid, and a hidden section
 * with a toggle, two labels and a reset button for per-breakpoint values. The builder methods
 * create elements with IsParsing set and hand each one to an Apply method. That method keeps the
 * element in a field, registers named elements in __nameScope, resolves resources by key and, for
 * framework elements, ends with CompleteCreation. In the builders, each element is applied before
 * it is added to its parent.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Uno.UI.Xaml;

namespace Uno.UI.HotDesign.PropertyGrid
{
	internal sealed partial class PropertyFlyout : global::Microsoft.UI.Xaml.Controls.ContentDialog
	{
		// Style of the internal header expander.
		private object CreateInternalHeaderStyle(object resourceOwner)
		{
			// The setters below remove margin, padding and border from the Expander and stretch it
			// and its content horizontally.
			var style = new Style { TargetType = typeof(Expander) };
			style.Setters.Add(new Setter { Property = FrameworkElement.MarginProperty, Value = new Thickness(0) });
			style.Setters.Add(new Setter { Property = Control.PaddingProperty, Value = new Thickness(0) });

			// The setter is first registered for theme-resource updates on the brush key. Its
			// Value is then set from a static lookup of the same key, so it holds a resolved brush
			// as well as the update registration.
			var backgroundSetter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
				new Setter { Property = FrameworkElement.BackgroundProperty },
				"CardBackgroundFillColorSecondaryBrush",
				GlobalStaticResources.__ParseContext_,
				true,
				false);
			_component_3 = backgroundSetter;
			backgroundSetter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("CardBackgroundFillColorSecondaryBrush", typeof(object), GlobalStaticResources.__ParseContext_);
			style.Setters.Add(backgroundSetter);

			style.Setters.Add(new Setter { Property = Control.BorderThicknessProperty, Value = new Thickness(0) });
			style.Setters.Add(new Setter { Property = FrameworkElement.HorizontalAlignmentProperty, Value = HorizontalAlignment.Stretch });
			style.Setters.Add(new Setter { Property = Control.HorizontalContentAlignmentProperty, Value = HorizontalAlignment.Stretch });

			// This setter targets the Toolkit's Resources property, so every Expander using this
			// style receives the dictionary built below.
			var resourcesSetter = new Setter { Property = global::Uno.Toolkit.UI.ResourceExtensions.ResourcesProperty };
			var resources = new ResourceDictionary { IsParsing = true };
			// The Light and Dark entries are WeakResourceInitializer objects tied to
			// resourceOwner. Their contents come from CreateExpanderLightResources and
			// CreateExpanderDarkResources, not from this method.
			resources.ThemeDictionaries["Light"] = new WeakResourceInitializer(resourceOwner, CreateExpanderLightResources);
			resources.ThemeDictionaries["Dark"] = new WeakResourceInitializer(resourceOwner, CreateExpanderDarkResources);
			// ApplyExpanderResources runs after both theme entries exist and before the dictionary
			// becomes the setter's value.
			ApplyExpanderResources(resources);
			resourcesSetter.Value = resources;
			style.Setters.Add(resourcesSetter);

			_component_4 = style;
			// BasedOn is resolved after all setters are added. The direct cast throws
			// InvalidCastException if the key resolves to something that is not a Style.
			style.BasedOn = (Style)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("HD_ToggleButtonDownRightExpander", typeof(Style), GlobalStaticResources.__ParseContext_);
			return style;
		}

		/// <summary>
		/// Only the font weight is set here. A Run is not a FrameworkElement, so unlike the text
		/// blocks it cannot go through CompleteCreation.
		/// </summary>
		private void ApplyHeaderLabelRun(Run run)
		{
			_component_5 = run;
			ApplyStaticResource(run, TextElement.FontWeightProperty, "HD_LabelItemFontWeight");
		}

		private void ApplyElementSummaryRun(Run run)
		{
			_component_7 = run;
			// The binding has no Source, so ElementSummary is read from the run's data context.
			run.SetBinding(Run.TextProperty, new Binding { Path = new PropertyPath("ElementSummary") });
			ApplyStaticResource(run, TextElement.FontWeightProperty, "HD_LabelItemFontWeight");
		}

		private void ApplyHeaderTextMultiple(TextBlock textBlock)
		{
			_component_6 = textBlock;
			// Registering the name makes the text block findable by name; the next line also
			// exposes it through the HeaderTextMultiple member.
			__nameScope.RegisterName("HeaderTextMultiple", textBlock);
			HeaderTextMultiple = textBlock;
			ApplyStaticResource(textBlock, FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle");
			CompleteCreation(textBlock);
		}

		private void ApplyHeaderText(TextBlock textBlock)
		{
			_component_8 = textBlock;
			__nameScope.RegisterName("HeaderText", textBlock);
			HeaderText = textBlock;
			ApplyStaticResource(textBlock, FrameworkElement.StyleProperty, "HD_LabelStrongTextBlockStyle");
			CompleteCreation(textBlock);
		}

		private void ApplyCloseButton(Button button)
		{
			_component_9 = button;
			// Places the button in the second column (index 1) of its parent grid.
			Grid.SetColumn(button, 1);
			ApplyStaticResource(button, FrameworkElement.StyleProperty, "CloseButtonStyle");
			// Clicking runs CloseFlyoutCommand from the data context.
			button.SetBinding(Button.CommandProperty, new Binding { Path = new PropertyPath("CloseFlyoutCommand") });
			CompleteCreation(button);
		}

		private void ApplyDraggableGrid(Grid grid)
		{
			_component_10 = grid;
			__nameScope.RegisterName("PART_DraggableGrid", grid);
			PART_DraggableGrid = grid;
			// Unlike ApplyStaticResource, this passes true as the first flag, the form used here
			// for theme-dependent brushes.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(grid, Grid.BorderBrushProperty, "ControlElevationBorderBrush", true, false, GlobalStaticResources.__ParseContext_);
			CompleteCreation(grid);
		}

		// Section offering responsive (per breakpoint) values for the edited property.
		private object CreateResponsiveExtensionsGrid()
		{
			// The section starts Collapsed. Its fixed height of 62 matches the toggle host: 42
			// tall plus 10 top and 10 bottom margin.
			var grid = new Grid
			{
				IsParsing = true,
				Name = "GridIsResponsiveExtensionsAvailable",
				Visibility = Visibility.Collapsed,
				BorderThickness = new Thickness(0),
				Height = 62,
			};
			// Three columns: a fixed 86 pixels, a star column taking the remaining width, and an
			// auto column sized to its content.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(86, GridUnitType.Pixel) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });

			var toggleHost = new Grid { IsParsing = true, Height = 42, Margin = new Thickness(21, 10, 21, 10) };
			var toggleSwitch = new ToggleSwitch
			{
				IsParsing = true,
				Name = "ToggleSwitchResponsiveExtensionEnabled",
				IsEnabled = true,
				OnContent = "",
				OffContent = "",
			};
			// The toggle is configured before it joins its host; the host is then applied and
			// added to the section grid.
			ApplyResponsiveExtensionToggle(toggleSwitch);
			toggleHost.Children.Add(toggleSwitch);
			ApplyResponsiveExtensionToggleHost(toggleHost);
			grid.Children.Add(toggleHost);

			var textsPanel = new StackPanel { IsParsing = true, Margin = new Thickness(0, 16, 0, 16), Orientation = Orientation.Vertical };
			var valuesText = new TextBlock
			{
				IsParsing = true,
				Name = "TextBlockResponsiveExtensionValues",
				Text = "Responsive Extension Values",
			};
			ApplyResponsiveExtensionValuesText(valuesText);
			textsPanel.Children.Add(valuesText);
			var adjustText = new TextBlock
			{
				IsParsing = true,
				Name = "TextBlockResponsiveExtensionAdjustProperty",
				Text = "Adjust property values per breakpoint",
			};
			ApplyResponsiveExtensionAdjustText(adjustText);
			textsPanel.Children.Add(adjustText);
			ApplyResponsiveExtensionTexts(textsPanel);
			grid.Children.Add(textsPanel);

			var resetButton = new Button { IsParsing = true };
			// The button's theme dictionaries use this dialog as their owner, whereas the Expander
			// style uses the resourceOwner argument.
			resetButton.Resources.ThemeDictionaries["Dark"] = new WeakResourceInitializer(this, CreateResetButtonDarkResources);
			resetButton.Resources.ThemeDictionaries["Light"] = new WeakResourceInitializer(this, CreateResetButtonLightResources);
			resetButton.Name = "ResetButton";
			resetButton.Margin = new Thickness(4, 11, 4, 11);
			resetButton.Width = 67;
			resetButton.Padding = new Thickness(0);
			// The reset button starts Collapsed, with a fixed width of 67 and right alignment.
			resetButton.Visibility = Visibility.Collapsed;
			resetButton.HorizontalAlignment = HorizontalAlignment.Right;
			resetButton.VerticalAlignment = VerticalAlignment.Center;

			var resetContent = new StackPanel
			{
				IsParsing = true,
				Orientation = Orientation.Horizontal,
				HorizontalAlignment = HorizontalAlignment.Center,
				VerticalAlignment = VerticalAlignment.Stretch,
				Spacing = 8,
			};
			// With Spacing 8, the text's -1 right margin narrows the gap to the icon to 7.
			var resetText = new TextBlock
			{
				IsParsing = true,
				Text = "Reset",
				Margin = new Thickness(0, 0, -1, 0),
				VerticalAlignment = VerticalAlignment.Top,
			};
			ApplyResetText(resetText);
			resetContent.Children.Add(resetText);
			// The -4 top and bottom margins reduce the icon's layout height by 8, so it does not
			// make the button taller.
			var resetIcon = new PathIcon
			{
				IsParsing = true,
				VerticalAlignment = VerticalAlignment.Center,
				Margin = new Thickness(0, -4, 0, -4),
			};
			ApplyResetIcon(resetIcon);
			resetContent.Children.Add(resetIcon);
			// The content panel is applied and assigned before ApplyResetButton runs on the button
			// that holds it.
			ApplyResetButtonContent(resetContent);
			resetButton.Content = resetContent;
			ApplyResetButton(resetButton);
			grid.Children.Add(resetButton);

			// The section grid is applied last, after all three children are in place.
			ApplyResponsiveExtensionsGrid(grid);
			return grid;
		}

		private void ApplyResponsiveExtensionToggle(ToggleSwitch toggleSwitch)
		{
			__nameScope.RegisterName("ToggleSwitchResponsiveExtensionEnabled", toggleSwitch);
			ToggleSwitchResponsiveExtensionEnabled = toggleSwitch;
			// TwoWay mode writes the switch state back to IsResponsiveExtensionEnabled on the data
			// context, as well as reading it.
			toggleSwitch.SetBinding(ToggleSwitch.IsOnProperty, new Binding { Path = new PropertyPath("IsResponsiveExtensionEnabled"), Mode = BindingMode.TwoWay });
			CompleteCreation(toggleSwitch);
		}

		private void ApplyResponsiveExtensionValuesText(TextBlock textBlock)
		{
			_component_11 = textBlock;
			__nameScope.RegisterName("TextBlockResponsiveExtensionValues", textBlock);
			TextBlockResponsiveExtensionValues = textBlock;
			ApplyStaticResource(textBlock, FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle");
			CompleteCreation(textBlock);
		}

		private void ApplyResponsiveExtensionAdjustText(TextBlock textBlock)
		{
			_component_12 = textBlock;
			__nameScope.RegisterName("TextBlockResponsiveExtensionAdjustProperty", textBlock);
			TextBlockResponsiveExtensionAdjustProperty = textBlock;
			// The theme-aware foreground is applied before the static style, so the foreground is
			// already set when the style is applied.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBlock, TextBlock.ForegroundProperty, "TextFillColorSecondaryBrush", true, false, GlobalStaticResources.__ParseContext_);
			ApplyStaticResource(textBlock, FrameworkElement.StyleProperty, "HD_LabelMultilineTextBlockStyle");
			CompleteCreation(textBlock);
		}

		private void ApplyResetText(TextBlock textBlock)
		{
			_component_13 = textBlock;
			ApplyStaticResource(textBlock, FrameworkElement.StyleProperty, "HD_BodyTextBlockStyle");
			CompleteCreation(textBlock);
		}

		private void ApplyResetIcon(PathIcon icon)
		{
			_component_14 = icon;
			// The icon's path geometry comes from a static resource rather than being built here.
			ApplyStaticResource(icon, PathIcon.DataProperty, "HR_Icon_Reset");
			CompleteCreation(icon);
		}

		/// <summary>
		/// This is the shared static lookup used by most Apply methods. Both flags are false,
		/// whereas the theme-aware calls pass true first. All lookups share
		/// GlobalStaticResources.__ParseContext_.
		/// </summary>
		private static void ApplyStaticResource(DependencyObject target, DependencyProperty property, string key)
		{
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(target, property, key, false, false, GlobalStaticResources.__ParseContext_);
		}

		/// <summary>
		/// Every Apply method here that handles a FrameworkElement ends with this call. It sets the
		/// element's base URI and then signals CreationComplete after bindings and resources are in
		/// place.
		/// </summary>
		private void CompleteCreation(FrameworkElement element)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, __baseUri_PropertyFlyout_0da823c1277a58ed10c9428dc03944ec);
			element.CreationComplete();
		}
	}
}
