using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Uno.UI.HotDesign.Client.Registrations;

using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Models;

using Automation = Microsoft.UI.Xaml.Automation.AutomationProperties;

internal static class FrameworkAttachedProperties
{
	/// <summary>
	/// Extension entry point that applies every framework group to one registry and returns it.
	/// Each group registers on its own element or parent type and returns the same registry
	/// instance, so the groups can be chained in any order.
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

	/// <summary>
	/// Every automation property targets DependencyObject, the widest base type, so the whole group
	/// applies to any element. Only AutomationId and Name are placed in FirstSection; the rest sit
	/// in CollapsedSection.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterAutomationProperties(this KnownAttachedPropertiesRegistry registry)
	{
		// The builders returned by ForKnownElementType and FromKnownParentType are discarded, and
		// the registry itself is returned so that RegisterAllFrameworkProperties can chain every
		// group; a method that returned the builder instead would break that chain.
		registry
			.ForKnownElementType<DependencyObject>()
			.RegisterAttachedProperty(Automation.AcceleratorKeyProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.AccessibilityViewProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.AccessKeyProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.AutomationControlTypeProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.AutomationIdProperty, "Automation", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(Automation.CultureProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.FullDescriptionProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.HeadingLevelProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.HelpTextProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.IsDataValidForFormProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.IsDialogProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.IsPeripheralProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.IsRequiredForFormProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.ItemStatusProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.ItemTypeProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.LabeledByProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.LandmarkTypeProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.LevelProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.LiveSettingProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.LocalizedControlTypeProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.LocalizedLandmarkTypeProperty, "Automation", DisplayPriority.CollapsedSection)
			.RegisterAttachedProperty(Automation.NameProperty, "Automation", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(Automation.PositionInSetProperty, "Automation", DisplayPriority.CollapsedSection);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterCanvas(this KnownAttachedPropertiesRegistry registry)
	{
		// FromKnownParentType<Canvas, UIElement> offers these properties on a UIElement only in
		// relation to a Canvas parent, unlike ForKnownElementType, which keys on the element's own
		// type; Canvas.Left and Canvas.Top are therefore not shown for children of other panels.
		registry
			.FromKnownParentType<Canvas, UIElement>()
			.RegisterAttachedProperty(Canvas.LeftProperty, "Layout", DisplayPriority.Primary)
			.RegisterAttachedProperty(Canvas.TopProperty, "Layout", DisplayPriority.Primary)
			.RegisterAttachedProperty(Canvas.ZIndexProperty, "Layout", DisplayPriority.FirstSection);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterGrid(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.FromKnownParentType<Grid, UIElement>()
			.RegisterAttachedProperty(Grid.RowProperty, "Layout", DisplayPriority.Primary)
			.RegisterAttachedProperty(Grid.ColumnProperty, "Layout", DisplayPriority.Primary)
			.RegisterAttachedProperty(Grid.RowSpanProperty, "Layout", DisplayPriority.Default)
			.RegisterAttachedProperty(Grid.ColumnSpanProperty, "Layout", DisplayPriority.Default);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterToolTip(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.ForKnownElementType<UIElement>()
			.RegisterAttachedProperty(ToolTipService.ToolTipProperty, "Interactions", DisplayPriority.FirstSection);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterRelativePanel(this KnownAttachedPropertiesRegistry registry)
	{
		registry
			.FromKnownParentType<RelativePanel, UIElement>()
			.RegisterAttachedProperty(RelativePanel.AboveProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignBottomWithProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignBottomWithPanelProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignHorizontalCenterWithProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignHorizontalCenterWithPanelProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignLeftWithProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignLeftWithPanelProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignRightWithProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignRightWithPanelProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignTopWithProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignTopWithPanelProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignVerticalCenterWithProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.AlignVerticalCenterWithPanelProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.BelowProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.LeftOfProperty, "Layout", DisplayPriority.FirstSection)
			.RegisterAttachedProperty(RelativePanel.RightOfProperty, "Layout", DisplayPriority.FirstSection);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterScrollViewer(this KnownAttachedPropertiesRegistry registry)
	{
		// Keyed on the element being a ScrollViewer itself, not on a ScrollViewer parent, so these
		// attached properties are offered on the viewer and not on content inside it.
		registry
			.ForKnownElementType<ScrollViewer>()
			.RegisterAttachedProperty(ScrollViewer.HorizontalScrollBarVisibilityProperty, "Layout", DisplayPriority.Default)
			.RegisterAttachedProperty(ScrollViewer.VerticalScrollBarVisibilityProperty, "Layout", DisplayPriority.Default)
			.RegisterAttachedProperty(ScrollViewer.HorizontalScrollModeProperty, "Layout", DisplayPriority.Default)
			.RegisterAttachedProperty(ScrollViewer.VerticalScrollModeProperty, "Layout", DisplayPriority.Default)
			.RegisterAttachedProperty(ScrollViewer.BringIntoViewOnFocusChangeProperty, "Interactions", DisplayPriority.Default)
			.RegisterAttachedProperty(ScrollViewer.ZoomModeProperty, "Layout", DisplayPriority.Default);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterVariableSizedWrapPanel(this KnownAttachedPropertiesRegistry registry)
	{
		// The method is named for a wrap panel, but the type actually registered is
		// VariableSizedWrapGrid; search by the type name when looking for where its spans are
		// offered.
		registry
			.FromKnownParentType<VariableSizedWrapGrid, UIElement>()
			.RegisterAttachedProperty(VariableSizedWrapGrid.ColumnSpanProperty, "Layout", DisplayPriority.Default)
			.RegisterAttachedProperty(VariableSizedWrapGrid.RowSpanProperty, "Layout", DisplayPriority.Default);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterVisualStateManager(this KnownAttachedPropertiesRegistry registry)
	{
		// VisualStateGroups is keyed on FrameworkElement rather than UIElement, so plain
		// UIElements that are not FrameworkElements do not show it.
		registry
			.ForKnownElementType<FrameworkElement>()
			.RegisterAttachedProperty(VisualStateManager.VisualStateGroupsProperty, "Interactions", DisplayPriority.CollapsedSection);

		return registry;
	}
}
