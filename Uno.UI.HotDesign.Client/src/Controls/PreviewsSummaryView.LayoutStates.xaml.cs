/*
 * Builds the summary view's visual states in code, not markup, and registers them on the root
 * grid. One group switches between the compact grid, carousel and drill-down panels by toggling
 * their Visibility. A second group shows or hides the back button. The state setters point
 * directly at the panel and button instances.
 */
using System.Drawing;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Previews;

namespace Uno.UI.HotDesign.Client.Controls
{
	internal sealed partial class PreviewsSummaryView : UserControl
	{
		/// <summary>
		/// GridPanel, CarouselPanel, DrilldownGridPanel and BackButton must already be assigned
		/// when this runs. Each setter captures the object reference, not a name.
		/// </summary>
		private void InitializeSummaryLayout(Grid rootGrid)
		{
			Name = "SummaryRoot";
			SummaryRoot = this;

			rootGrid.Background = (Brush)Application.Current.Resources["HD_CanvasBackgroundBrush"];

			// Has no setters, so this state leaves every panel at its default visibility.
			CompactGridState = new VisualState { Name = "CompactGridState" };

			CarouselState = new VisualState { Name = "CarouselState" };
			// A new StateTrigger's IsActive is false, so the trigger does not apply this state
			// until it is set to true.
			CarouselState.StateTriggers.Add(new StateTrigger());
			CarouselState.Setters.Add(CreateVisibilitySetter(GridPanel, Visibility.Collapsed));
			CarouselState.Setters.Add(CreateVisibilitySetter(CarouselPanel, Visibility.Visible));

			DrilldownState = new VisualState { Name = "DrilldownState" };
			DrilldownState.StateTriggers.Add(new StateTrigger());
			DrilldownState.Setters.Add(CreateVisibilitySetter(GridPanel, Visibility.Collapsed));
			DrilldownState.Setters.Add(CreateVisibilitySetter(CarouselPanel, Visibility.Collapsed));
			DrilldownState.Setters.Add(CreateVisibilitySetter(DrilldownGridPanel, Visibility.Visible));

			LayoutStates = new VisualStateGroup { Name = "LayoutStates" };
			LayoutStates.States.Add(CompactGridState);
			LayoutStates.States.Add(CarouselState);
			LayoutStates.States.Add(DrilldownState);

			NoBackButtonState = new VisualState { Name = "NoBackButtonState" };

			HasBackButtonState = new VisualState { Name = "HasBackButtonState" };
			HasBackButtonState.StateTriggers.Add(new StateTrigger());
			HasBackButtonState.Setters.Add(CreateVisibilitySetter(BackButton, Visibility.Visible));

			NavigationStates = new VisualStateGroup { Name = "NavigationStates" };
			NavigationStates.States.Add(NoBackButtonState);
			NavigationStates.States.Add(HasBackButtonState);

			// Adds to the grid's existing group collection, so any groups already attached stay.
			var groups = VisualStateManager.GetVisualStateGroups(rootGrid);
			groups.Add(LayoutStates);
			groups.Add(NavigationStates);
		}

		/// <summary>
		/// Targets the element by object reference through TargetPropertyPath, so no x:Name lookup
		/// is needed.
		/// </summary>
		private static Setter CreateVisibilitySetter(DependencyObject target, Visibility visibility)
		{
			return new Setter
			{
				Target = new TargetPropertyPath
				{
					Target = target,
					Path = new PropertyPath("Visibility")
				},
				Value = visibility
			};
		}
	}
}
