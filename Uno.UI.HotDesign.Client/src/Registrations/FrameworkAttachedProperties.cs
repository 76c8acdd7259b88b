/*
 * Fills a KnownAttachedPropertiesRegistry with the attached properties of WinUI framework types,
 * giving each one a category name ("Automation", "Layout" or "Interactions") and a
 * DisplayPriority. Each extension method takes the registry and runs one fluent chain. The chain
 * first picks a scope with ForKnownElementType or FromKnownParentType, then calls
 * RegisterAttachedProperty once per property, and the method returns the same registry instance.
 * RegisterAllFrameworkProperties strings every group method together, so a caller can set up the
 * whole framework set in one call or pick single groups.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Registrations;

using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Models;

using Automation = Microsoft.UI.Xaml.Automation.AutomationProperties;

/// <summary>
/// Holds only static extension methods and no state of its own; everything registered is kept by
/// the registry passed in.
/// </summary>
internal static class FrameworkAttachedProperties
{
	/// <summary>
	/// Calls the eight group methods in a fixed order, each receiving the registry the previous one
	/// returned. Every group method returns its argument, so the whole chain works on one registry.
	/// A group added here must also return its argument, or the groups after it would be applied to
	/// whatever it returned instead.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterAllFrameworkProperties(this KnownAttachedPropertiesRegistry registry)
		=> registry
			.RegisterAutomationProperties()
			.RegisterCanvas()
			.RegisterGrid()
			.RegisterRelativePanel()
			.RegisterScrollViewer()
			.RegisterToolTip()
			.RegisterVariableSizedWrapPanel()
			.RegisterVisualStateManager();

	public static KnownAttachedPropertiesRegistry RegisterAutomationProperties(this KnownAttachedPropertiesRegistry registry)
	{
		// Scoped with ForKnownElementType<DependencyObject>, the widest type argument used in this
		// class. Within the "Automation" group only AutomationId and Name are marked Important;
		// all the others stay Advanced.
		registry
			.ForKnownElementType<DependencyObject>()
			.RegisterAttachedProperty(Automation.AcceleratorKeyProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.AccessibilityViewProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.AccessKeyProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.AutomationControlTypeProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.AutomationIdProperty, "Automation", DisplayPriority.Important)
			.RegisterAttachedProperty(Automation.CultureProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.FullDescriptionProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.HeadingLevelProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.HelpTextProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.IsDataValidForFormProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.IsDialogProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.IsPeripheralProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.IsRequiredForFormProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.ItemStatusProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.ItemTypeProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.LabeledByProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.LandmarkTypeProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.LevelProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.LiveSettingProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.LocalizedControlTypeProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.LocalizedLandmarkTypeProperty, "Automation", DisplayPriority.Advanced)
			.RegisterAttachedProperty(Automation.NameProperty, "Automation", DisplayPriority.Important)
			.RegisterAttachedProperty(Automation.PositionInSetProperty, "Automation", DisplayPriority.Advanced);

		// The fluent chain's own result is not kept. The method hands back the registry it
		// received, so RegisterAllFrameworkProperties can chain on to the next group.
		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterCanvas(this KnownAttachedPropertiesRegistry registry)
	{
		// Canvas.Left, Top and ZIndex are attached properties that a Canvas reads from its
		// children. The scope is therefore FromKnownParentType<Canvas, UIElement>, naming both the
		// panel and the child type, unlike the ForKnownElementType scope used for the automation,
		// tooltip, scroll and visual-state entries.
		registry
			.FromKnownParentType<Canvas, UIElement>()
			.RegisterAttachedProperty(Canvas.LeftProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(Canvas.TopProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(Canvas.ZIndexProperty, "Layout", DisplayPriority.Important);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterGrid(this KnownAttachedPropertiesRegistry registry)
	{
		// Uses the same panel-and-child scope as Canvas. Row and Column are Important while the
		// two span properties are Common, so within the shared "Layout" group the placement pair
		// ranks above the spans.
		registry
			.FromKnownParentType<Grid, UIElement>()
			.RegisterAttachedProperty(Grid.RowProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(Grid.ColumnProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(Grid.RowSpanProperty, "Layout", DisplayPriority.Common)
			.RegisterAttachedProperty(Grid.ColumnSpanProperty, "Layout", DisplayPriority.Common);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterToolTip(this KnownAttachedPropertiesRegistry registry)
	{
		// ToolTipService.ToolTip is registered with ForKnownElementType<UIElement>, so it is tied
		// to the element's own type rather than to a containing panel, and it is filed under
		// "Interactions".
		registry
			.ForKnownElementType<UIElement>()
			.RegisterAttachedProperty(ToolTipService.ToolTipProperty, "Interactions", DisplayPriority.Important);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterRelativePanel(this KnownAttachedPropertiesRegistry registry)
	{
		// All sixteen RelativePanel properties share "Layout" and Important. A RelativePanel reads
		// them from its children, so the scope again names the panel together with UIElement.
		registry
			.FromKnownParentType<RelativePanel, UIElement>()
			.RegisterAttachedProperty(RelativePanel.AboveProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignBottomWithProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignBottomWithPanelProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignHorizontalCenterWithProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignHorizontalCenterWithPanelProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignLeftWithProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignLeftWithPanelProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignRightWithProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignRightWithPanelProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignTopWithProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignTopWithPanelProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignVerticalCenterWithProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.AlignVerticalCenterWithPanelProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.BelowProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.LeftOfProperty, "Layout", DisplayPriority.Important)
			.RegisterAttachedProperty(RelativePanel.RightOfProperty, "Layout", DisplayPriority.Important);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterScrollViewer(this KnownAttachedPropertiesRegistry registry)
	{
		// The scope is ScrollViewer itself, so here these ScrollViewer attached properties are
		// tied only to ScrollViewer elements. All six are Common; BringIntoViewOnFocusChange goes
		// under "Interactions" while the other five sit under "Layout".
		registry
			.ForKnownElementType<ScrollViewer>()
			.RegisterAttachedProperty(ScrollViewer.HorizontalScrollBarVisibilityProperty, "Layout", DisplayPriority.Common)
			.RegisterAttachedProperty(ScrollViewer.VerticalScrollBarVisibilityProperty, "Layout", DisplayPriority.Common)
			.RegisterAttachedProperty(ScrollViewer.HorizontalScrollModeProperty, "Layout", DisplayPriority.Common)
			.RegisterAttachedProperty(ScrollViewer.VerticalScrollModeProperty, "Layout", DisplayPriority.Common)
			.RegisterAttachedProperty(ScrollViewer.BringIntoViewOnFocusChangeProperty, "Interactions", DisplayPriority.Common)
			.RegisterAttachedProperty(ScrollViewer.ZoomModeProperty, "Layout", DisplayPriority.Common);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterVariableSizedWrapPanel(this KnownAttachedPropertiesRegistry registry)
	{
		// Registers VariableSizedWrapGrid's ColumnSpan and RowSpan, which that panel reads from
		// its children, at Common priority to match Grid's span entries.
		registry
			.FromKnownParentType<VariableSizedWrapGrid, UIElement>()
			.RegisterAttachedProperty(VariableSizedWrapGrid.ColumnSpanProperty, "Layout", DisplayPriority.Common)
			.RegisterAttachedProperty(VariableSizedWrapGrid.RowSpanProperty, "Layout", DisplayPriority.Common);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterVisualStateManager(this KnownAttachedPropertiesRegistry registry)
	{
		// VisualStateGroups is scoped to FrameworkElement and marked Advanced under
		// "Interactions", the only entry in that group below Common.
		registry
			.ForKnownElementType<FrameworkElement>()
			.RegisterAttachedProperty(VisualStateManager.VisualStateGroupsProperty, "Interactions", DisplayPriority.Advanced);

		return registry;
	}
}
