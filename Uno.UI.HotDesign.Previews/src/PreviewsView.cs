/*
 * A tool window control that builds its view model on its first load rather than in its
 * constructor. The Loaded handler detaches itself, registers a nested message broker channel, uses
 * it to create an analytics service, and then sets a new PreviewsViewModel as the DataContext,
 * which the ViewModel property casts back.
 */
using System.ComponentModel;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Analytics;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Previews;

[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed partial class PreviewsView : BaseToolWindowControl
{
	private PreviewsViewModel ViewModel => (PreviewsViewModel)DataContext;

	public PreviewsView()
	{
		DefaultStyleKey = typeof(PreviewsView);
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsView] Constructor — IsActive={IsActive}, IsHostedTool={IsHostedTool}",
				IsActive, IsHostedTool);
		}
		Loaded += ViewLoaded;
	}

	private void ViewLoaded(object sender, RoutedEventArgs e)
	{
		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsView] Loaded fired — IsActive={IsActive}, IsHostedTool={IsHostedTool}, HasDataContext={HasDC}",
				IsActive, IsHostedTool, DataContext is not null);
		}

		// The handler is removed first so that a later Loaded event, for example after the control
		// is re-parented, does not create a second registration and view model.
		Loaded -= ViewLoaded;

		var brokerRegistration = MessageBrokerRegistrar.Default.RegisterNested("PreviewsView-Analytics", IsHostedTool);
		_ = new AnalyticsService(brokerRegistration);

		var viewModel = new PreviewsViewModel(IsExternalWindow, IsHostedTool);
		DataContext = viewModel;

		if (this.Log().IsEnabled(LogLevel.Debug))
		{
			this.Log().LogDebug("[PreviewsView] Loaded complete — VM created, IsActive={IsActive}, VM.IsActive={VMIsActive}",
				IsActive, viewModel.IsActive);
		}
	}
}
